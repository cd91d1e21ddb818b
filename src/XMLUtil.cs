/*
 * Adds an acc element with accName and sex attributes to a fixed XML file. If the file already
 * exists, it adds the element under root/accList. Otherwise it builds that structure, with a UTF-8
 * declaration and an initial acc element.
 */
using System.Linq;
using System.Xml;
using System.IO;

namespace ExpressTools
{
    public class XMLUtil
    {
        /// <summary>
        /// 写入xml文件
        /// </summary>
        public static void WriteXML()
        {
            string path = @"d:\test.xml";//要读写的xml文件的也可以是任意字符串文件路径
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(path))
            {
                // Load throws if the existing file is not well-formed XML.
                xmlDoc.Load(path);
                // Returns null when the file has no root/accList path, so the AppendChild call
                // below would then throw.
                XmlNode nodeAccList = xmlDoc.SelectSingleNode("root/accList");//节点选择器
                XmlElement userNode = xmlDoc.CreateElement("acc");//创建一个节点
                userNode.SetAttribute("accName", "测试2");
                userNode.SetAttribute("sex", "女");
                nodeAccList.AppendChild(userNode);//将刚才那个节点添加到accList节点下
                // Save rewrites the whole file, so every call on an existing file adds one more
                // acc element.
                xmlDoc.Save(path);
            }
            else
            {
                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);//xml声明
                XmlNode root = xmlDoc.CreateElement("root");
                XmlNode nodeAccList = xmlDoc.CreateElement("accList");//创建一个一级节点
                XmlNode userNode = xmlDoc.CreateElement("acc");//创建一个节点
                //给创建的节点添加属性
                XmlAttribute userName = xmlDoc.CreateAttribute("accName");
                userName.Value = "测试";
                XmlAttribute userPwd = xmlDoc.CreateAttribute("sex");
                userPwd.Value = "男";
                userNode.Attributes.Append(userName);
                userNode.Attributes.Append(userPwd);
                nodeAccList.AppendChild(userNode);//将刚才那个节点添加到accList节点下
                root.AppendChild(nodeAccList);
                // Root must be attached first, because DocumentElement stays null until it is, and
                // the InsertBefore call below depends on it.
                xmlDoc.AppendChild(root);
                xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);//将xml声明插入到root节点之前
                xmlDoc.Save(@"d:\test.xml");
            }

            //xml文件示例如下：
            //<?xml version = "1.0" encoding="utf-8"?>
            //<root>
            //    <accList>
            //        <acc accName = "测试" sex="男"></acc>
            //        <acc accName = "测试2" sex="女"></acc>
            //    </accList>
            //</root>
        }
    }
}
