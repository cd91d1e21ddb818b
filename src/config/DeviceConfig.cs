/*
 * Reads and writes three XML files under the application's startup folder: a device list of
 * code-description items, an account list, and a per-date batch number file. Item lists are read
 * through XmlHelper path queries. They either become two-column DataTables bound to ComboBoxes,
 * with key as the text before the first '-' and value as the full text, or checkConfig scans them
 * for a matching key. initNumber and updateNumber keep one batch number per date in
 * EditionNumber.xml, and updateNumber needs the date's field to exist already, which initNumber
 * creates the first time it sees a date. WriteXML appends account entries, and iniDatatable loads
 * the dfaccList entries into the shared static dfDT and strArray.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Xml;
using System.IO;  

namespace ExpressTools.config
{
    public class DeviceConfig
    {
        /// <summary>
        /// Shared table of dfaccList accounts; iniDatatable clears both its rows and its columns
        /// and then refills it, so readers always see the latest load and should not keep column
        /// references across reloads.
        /// </summary>
        public static DataTable dfDT = new DataTable();
        public static DataTable dkDT = new DataTable();

        /// <summary>
        /// Relative paths under Application.StartupPath; XmlHelper joins them to the folder with
        /// the directory separator, while some methods below rebuild the same path by hand with a
        /// backslash.
        /// </summary>
        public const string DeviceConfigName = @"config\DeviceList.xml";
        public const string AccConfigName = @"config\AccountList.xml";
        public const string EditionConfigName = @"config\EditionNumber.xml";

        /// <summary>
        /// Account names from the last iniDatatable load, one slot per child of dfaccList; slots
        /// for entries without an accName attribute stay null at the end of the array.
        /// </summary>
        public static string[] strArray = null;
        #region 单例模式
        /// <summary>
        /// Created on the first GetInstance call and reused afterwards; every other member of the
        /// class is static, so the instance carries no state of its own.
        /// </summary>
        static DeviceConfig singleInstance;
        DeviceConfig() { }
        public static DeviceConfig GetInstance()
        {
                if (singleInstance == null)
                {
                    singleInstance = new DeviceConfig();
                }
                return singleInstance;
        }
        #endregion
        

        /**
        *
        *初始化批次函数 
        */
        public static string initNumber(string dateTime)
        {
            // The lookup runs over helper's copy of the file, while xmlDoc is a separate copy that
            // is the one changed and saved, so a field added here is not visible through helper.
            string strNum = "";

            String filePath = Application.StartupPath;
            XmlHelper helper = new XmlHelper(filePath, EditionConfigName);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(filePath + "\\config\\EditionNumber.xml");

            XmlNodeList xmlList = helper.getNodeListByNodeName("root/field");
            foreach (XmlNode item in xmlList)
            {
                // Every field must carry a date attribute, else Attributes["date"] is null and
                // this throws; the loop does not stop at a match, so with duplicate dates the last
                // matching field wins.
                string dateAttr = item.Attributes["date"].Value;
                if (dateAttr == dateTime)
                {
                    // FirstChild is taken as the Number element, so Number must be the field's
                    // first child node.
                    strNum = item.FirstChild.InnerText.Trim();
                }
            }
            //判断时间是否与本地存储的时间相同，如果相同，返回本地存储批次，如果不同返回新加批次
            if (String.IsNullOrEmpty(strNum))
            {
                // Unknown date: a field with Number "001" is appended and the file saved, while
                // the caller gets "000"; a stored but empty Number also reaches this branch and
                // appends a second field for the same date.
                XmlElement root = xmlDoc.DocumentElement;
                XmlElement node = xmlDoc.CreateElement("field");
                node.SetAttribute("date", dateTime);
                XmlElement node2 = xmlDoc.CreateElement("Number");
                node2.InnerText = "001";
                node.AppendChild(node2);
                root.AppendChild(node);
                xmlDoc.Save(filePath + "\\config\\EditionNumber.xml");

                strNum = "000";
            }
            return strNum;
        }

        /// <summary>
        /// Reads the file's current ACL, adds two allow rules granting FullControl to the Everyone
        /// and Users accounts, and writes the ACL back in one SetAccessControl call; the file at
        /// filePath must exist.
        /// </summary>
        public static void AddSecuryControlFile(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            FileSecurity FSec = fi.GetAccessControl();
            FSec.AddAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, AccessControlType.Allow));
            FSec.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow));
            fi.SetAccessControl(FSec);
        }

        public static void updateNumber(string dateTime,string strNum)
        {
            String filePath = Application.StartupPath;
            XmlHelper helper = new XmlHelper(filePath, EditionConfigName);


            // Loads a fresh copy of EditionNumber.xml, rewrites the Number text of the field whose
            // date equals dateTime and saves; the field must already exist, as initNumber adds it,
            // otherwise node is null and the next line throws.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(filePath + "\\config\\EditionNumber.xml");
            XmlElement root = xmlDoc.DocumentElement;


            // dateTime is placed inside a single-quoted XPath literal, and only the first field
            // with that date is changed.
            XmlElement node = (XmlElement)root.SelectSingleNode("/root/field[@date='" + dateTime + "']");
            node.GetElementsByTagName("Number").Item(0).InnerText = strNum;
            xmlDoc.Save(filePath + "\\config\\EditionNumber.xml");
        }

        public static void iniConfig(ComboBox combo)
        {
            String filePath = Application.StartupPath;
            // Reads Item elements under CCY: each text is split at its first '-' into a key and
            // kept whole as the value, so "A1-First" gives key "A1" and display text "A1-First".
            XmlHelper helper = new XmlHelper(filePath, DeviceConfigName);

            XmlNodeList xmlList = helper.getNodeListByNodeName("root/CCY/Item");

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("value");
            dataTable.Columns.Add("key");
            foreach (XmlNode item in xmlList)
            {
                string xmlValue = item.InnerText;
                DataRow dRow = dataTable.NewRow();
                // There is no '-' check here, unlike getConfigInComboBox: text without '-' makes
                // IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
                dRow["key"] = xmlValue.Substring(0, xmlValue.IndexOf("-"));
                dRow["value"] = item.InnerText;
                dataTable.Rows.Add(dRow);
            }

            // The combo displays the full text, and SelectedValue yields the key column.
            combo.DataSource = dataTable;
            combo.DisplayMember = "value";
            combo.ValueMember = "key";
        }

        /// <summary>
        /// Returns true only when sign is "NATION" or "JOB" and some item's text before its first
        /// '-' equals strNode exactly. Any other sign returns false.
        /// </summary>
        public static bool checkConfig(string sign, string strNode)
        {
            bool flag = false;
            String filePath = Application.StartupPath;
            XmlHelper helper = new XmlHelper(filePath, DeviceConfigName);
            if ("NATION".Equals(sign))
            {
                
                XmlNodeList xmlList = helper.getNodeListByNodeName("root/NATION/item");
                foreach (XmlNode item in xmlList)
                {
                    // The Contains test keeps IndexOf from returning -1; the comparison is exact
                    // and case-sensitive, so strNode "01" does not match an item "1-One".
                    if(item.InnerText.Contains("-") && item.InnerText.Substring(0,item.InnerText.IndexOf("-"))==strNode){
                        flag = true;
                        break;
                    }

                }
            }
            // A sign can equal only one of the two literals, so at most one of these blocks runs.
            if ("JOB".Equals(sign))
            {
                XmlNodeList xmlList = helper.getNodeListByNodeName("root/JOB/item");
                foreach (XmlNode item in xmlList)
                {
                    if (item.InnerText.Contains("-") && item.InnerText.Substring(0, item.InnerText.IndexOf("-")) == strNode)
                    {
                        flag = true;
                        break;
                    }
                }
            }
            return flag;

        }

        public static void getConfigInComboBox(ComboBox combo,string sign)
        {
            String filePath = Application.StartupPath;
            try
            {
                XmlHelper helper = new XmlHelper(filePath, DeviceConfigName);

                // The root/CCY/item list is the default: any sign not named below, including null,
                // keeps this query and binds those items.
                XmlNodeList xmlList = helper.getNodeListByNodeName("root/CCY/item");
                if ("CCY".Equals(sign))
                {
                     xmlList = helper.getNodeListByNodeName("root/CCY/item");
                }
                else if ("NATION".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/NATION/item");
                }
                else if ("SEX".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/SEX/item");
                }
                else if ("IDTYPE".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/IDTYPE/item");
                }
                else if ("JOB".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/JOB/item");
                }
                else if ("ISSIGN".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/ISSIGN/item");
                }
                else if ("IPHONE".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/IPHONE/item");
                }
                else if ("DFLX".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/DFLX/item");
                }
                else if ("JMSF".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/JMSF/item");
                }
                else if ("TEMP".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/TEMP/item");
                }
                else if ("FILETYPE".Equals(sign))
                {
                    xmlList = helper.getNodeListByNodeName("root/FILETYPE/item");
                }

                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("value");
                dataTable.Columns.Add("key");
                foreach (XmlNode item in xmlList)
                {
                    string xmlValue = item.InnerText;
                    DataRow dRow = dataTable.NewRow();
                    // Items without '-' get only a value; their key cell stays DBNull, which is
                    // then what SelectedValue returns for them.
                    if (xmlValue.Contains("-"))
                    {
                        dRow["key"] = xmlValue.Substring(0, xmlValue.IndexOf("-"));
                        dRow["value"] = item.InnerText;
                    }
                    else
                    {
                        dRow["value"] = item.InnerText;
                    }
                    dataTable.Rows.Add(dRow);
                }
                combo.DataSource = dataTable;
                combo.DisplayMember = "value";
                combo.ValueMember = "key";
            }
            catch (System.Exception)
            {
                
                // Rethrows the same exception with its original stack, so load and XPath errors
                // reach the caller unchanged.
                throw;
            }
            
        }

        public static void WriteXML(Hashtable dt, String dfbz)
        {
            // Appends one acc element to AccountList.xml when it exists, or creates the file with
            // a fixed first entry when it does not.
            String filePath = Application.StartupPath;
            String strPath = filePath + "\\config\\AccountList.xml";
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(strPath))
            {
                xmlDoc.Load(strPath);
                // dfbz "1" copies 17 entries of dt into attributes; every listed key must be
                // present, since a missing key yields null and ToString throws before anything is
                // saved, leaving the file unchanged.
                if (dfbz == "1")
                {
                    
                    // Written to root/dfaccList, the list that the new-file branch creates and
                    // iniDatatable reads.
                    XmlNode node = xmlDoc.SelectSingleNode("root/dfaccList");
                    XmlElement node1 = xmlDoc.CreateElement("acc");
                    node1.SetAttribute("accName", dt["accName"].ToString().Trim());
                    node1.SetAttribute("jyje", dt["jyje"].ToString().Trim());
                    node1.SetAttribute("ccy", dt["ccy"].ToString().Trim());
                    node1.SetAttribute("accno", dt["accno"].ToString().Trim());
                    node1.SetAttribute("ywmc", dt["ywmc"].ToString().Trim());

                    node1.SetAttribute("sex", dt["sex"].ToString().Trim());
                    node1.SetAttribute("nation", dt["nation"].ToString().Trim());
                    node1.SetAttribute("idtype", dt["idtype"].ToString().Trim());
                    node1.SetAttribute("idno", dt["idno"].ToString().Trim());
                    node1.SetAttribute("zjdqr", dt["zjdqr"].ToString().Trim());

                    node1.SetAttribute("fzjg", dt["fzjg"].ToString().Trim());
                    node1.SetAttribute("fzgj", dt["fzgj"].ToString().Trim());
                    node1.SetAttribute("job", dt["job"].ToString().Trim());
                    node1.SetAttribute("tel", dt["tel"].ToString().Trim());
                    node1.SetAttribute("phone", dt["phone"].ToString().Trim());

                    node1.SetAttribute("sign", dt["sign"].ToString().Trim());
                    node1.SetAttribute("addr", dt["addr"].ToString().Trim());
                    // The loaded file must contain root/dfaccList, else node is null and
                    // AppendChild throws.
                    node.AppendChild(node1);

                }
                else
                {
                    // Any other dfbz appends a fixed two-attribute entry to root/accList, which
                    // must already exist in the file; dt is not read on this path.
                    XmlNode node = xmlDoc.SelectSingleNode("root/accList");

                    XmlElement node1 = xmlDoc.CreateElement("acc");
                    node1.SetAttribute("accName", "测试2");
                    node1.SetAttribute("sex", "女");

                    node.AppendChild(node1);

                }
                // Saves over the same file; entries are only ever appended, so repeated calls with
                // the same data add duplicates.
                xmlDoc.Save(strPath);
            }
            else
            {
                // No file yet: builds root, dfaccList and one fixed acc entry with a UTF-8
                // declaration; the passed dt and dfbz are not written on this call.
                XmlDeclaration xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);

                XmlNode root = xmlDoc.CreateElement("root");
                XmlNode node = xmlDoc.CreateElement("dfaccList");
                XmlNode node1 = xmlDoc.CreateElement("acc");

                XmlAttribute attr = xmlDoc.CreateAttribute("accName");
                attr.Value = "测试";
                XmlAttribute attr1 = xmlDoc.CreateAttribute("sex");
                attr1.Value = "男";
                node1.Attributes.Append(attr);
                node1.Attributes.Append(attr1);
                node.AppendChild(node1);
                root.AppendChild(node);
                xmlDoc.AppendChild(root);
                // The declaration is inserted before the root element after the root has been
                // added, so it ends up first in the saved document.
                xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
                xmlDoc.Save(strPath);
            }

        }

        public static void iniDatatable()
        {
            // Reloads dfDT and strArray from AccountList.xml; when the file is missing both keep
            // their previous contents.
            String filePath = Application.StartupPath;
            String strPath = filePath + "\\config\\AccountList.xml";
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(strPath))
            {
                // Columns are cleared as well as rows because they are re-added below; without
                // Columns.Clear the second load would throw DuplicateNameException.
                dfDT.Clear();
                dfDT.Columns.Clear();
                xmlDoc.Load(strPath);
                XmlNode TNode = xmlDoc.DocumentElement;
                XmlNodeList TNodelist = TNode.ChildNodes;

                foreach (XmlNode item in TNodelist)
                {
                    string nodeName = item.Name;
                    XmlNodeList childNode = item.ChildNodes;
                    if ("dfaccList" == nodeName)
                    {
                        // The columns are added once per dfaccList element, so a root holding two
                        // dfaccList elements makes the second Add throw DuplicateNameException.
                        dfDT.Columns.Add("accName");
                        dfDT.Columns.Add("jyje");
                        dfDT.Columns.Add("ccy");
                        dfDT.Columns.Add("accno");
                        dfDT.Columns.Add("ywmc");
                        dfDT.Columns.Add("sex");
                        dfDT.Columns.Add("nation");
                        dfDT.Columns.Add("idtype");
                        dfDT.Columns.Add("idno");
                        dfDT.Columns.Add("zjdqr");
                        dfDT.Columns.Add("fzjg");
                        dfDT.Columns.Add("fzgj");
                        dfDT.Columns.Add("job");
                        dfDT.Columns.Add("tel");
                        dfDT.Columns.Add("phone");
                        dfDT.Columns.Add("sign");
                        dfDT.Columns.Add("addr");
                        int j = 0;
                        // Sized by child count but filled only for entries with accName: three
                        // children where the second lacks accName give strArray [first, third,
                        // null].
                        strArray = new string[childNode.Count];
                        foreach (XmlNode el in childNode)
                        {
                            DataRow dtRow = dfDT.NewRow();
                            if (el.Attributes["accName"] != null)
                            {
                                dtRow["accName"] = el.Attributes["accName"].Value;
                                strArray[j] = el.Attributes["accName"].Value;
                                j++;
                            }else{
                                // A missing accName becomes an empty string, while the other
                                // missing attributes leave DBNull in their cells.
                                dtRow["accName"] = "";
                            }
                            if (el.Attributes["jyje"] != null)
                            {
                                dtRow["jyje"] = el.Attributes["jyje"].Value;
                            }
                            if (el.Attributes["ccy"] != null)
                            {
                                dtRow["ccy"] = el.Attributes["ccy"].Value;
                            }
                            if (el.Attributes["accno"] != null)
                            {
                                dtRow["accno"] = el.Attributes["accno"].Value;
                            }
                            if (el.Attributes["ywmc"] != null)
                            {
                                dtRow["ywmc"] = el.Attributes["ywmc"].Value;
                            }
                            if (el.Attributes["sex"] != null)
                            {
                                dtRow["sex"] = el.Attributes["sex"].Value;
                            }
                            if (el.Attributes["nation"] != null)
                            {
                                dtRow["nation"] = el.Attributes["nation"].Value;
                            }
                            if (el.Attributes["idtype"] != null)
                            {
                                dtRow["idtype"] = el.Attributes["idtype"].Value;
                            }
                            if (el.Attributes["idno"] != null)
                            {
                                dtRow["idno"] = el.Attributes["idno"].Value;
                            }
                            if (el.Attributes["zjdqr"] != null)
                            {
                                dtRow["zjdqr"] = el.Attributes["zjdqr"].Value;
                            }
                            if (el.Attributes["fzjg"] != null)
                            {
                                dtRow["fzjg"] = el.Attributes["fzjg"].Value;
                            }
                            if (el.Attributes["fzgj"] != null)
                            {
                                dtRow["fzgj"] = el.Attributes["fzgj"].Value;
                            }
                            if (el.Attributes["job"] != null)
                            {
                                dtRow["job"] = el.Attributes["job"].Value;
                            }
                            if (el.Attributes["tel"] != null)
                            {
                                dtRow["tel"] = el.Attributes["tel"].Value;
                            }
                            if (el.Attributes["phone"] != null)
                            {
                                dtRow["phone"] = el.Attributes["phone"].Value;
                            }
                            if (el.Attributes["sign"] != null)
                            {
                                dtRow["sign"] = el.Attributes["sign"].Value;
                            }
                            if (el.Attributes["addr"] != null)
                            {
                                dtRow["addr"] = el.Attributes["addr"].Value;
                            }

                            dfDT.Rows.Add(dtRow);
                        }
                    }
                    else
                    {
                        // dkaccList and every other element under root are visited but produce no
                        // rows; dkDT is not filled here.
                        if ("dkaccList" == nodeName)
                        {
                        }
                    }
                }
            }
        }
    }
}
