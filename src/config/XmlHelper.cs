/*
 * Wraps one XmlDocument and offers XPath-based reads and edits on it. The document comes from a
 * string, a folder plus a file name, or an existing XmlDocument, or it starts empty, and all
 * methods then act on that in-memory document; changes reach disk only if a caller saves Doc. Most
 * path methods reject empty input, missing nodes and non-element nodes with XmlException, while
 * getNode, getChildNodeValue and getChildrenNodesOfNodeName return null for missing nodes instead.
 * setNodeValueWithCheck builds missing elements through checkPathNodes, which walks the path one
 * segment at a time with hasNode and addNode. ConvertXML and UnConvertXML escape and unescape the
 * five XML special characters.
 */
using System;
using System.IO;
using System.Xml;

namespace ExpressTools.config
{
    public class XmlHelper
    {
        /// <summary>
        /// 连接符号
        /// </summary>
        private const string _finalSeprator = @"/";

        /// <summary>
        /// 文档对象
        /// </summary>
        private XmlDocument _doc;
        #region construction
        /// <summary>
        /// 根据xml字符串创建文档对象
        /// </summary>
        /// <param name="xmlstr"></param>
        public XmlHelper(string xmlstr)
        {
            // LoadXml throws XmlException on malformed text, so construction fails instead of
            // leaving an empty document.
            _doc = new XmlDocument();
            _doc.LoadXml(xmlstr);
        }

        /// <summary>
        /// 根据xml文件路径创建文档对象
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="fileName"></param>
        public XmlHelper(string filepath,string fileName)
        {
            _doc = new XmlDocument();
            // The file must exist and parse; fileName may itself contain a subfolder, as with
            // "config\DeviceList.xml" under the startup path.
            _doc.Load(filepath + Path.DirectorySeparatorChar + fileName);
        }
        public XmlHelper()
        {
            _doc = new XmlDocument();
        }
        public XmlHelper(XmlDocument xmlDoc)
        {
            // Keeps the caller's document, not a copy, so edits made through this helper are seen
            // by the caller and the other way round.
            _doc = xmlDoc;
        }
        public XmlDocument Doc
        {
            get { return _doc; }
            // Replacing the document changes what every later call reads and edits.
            set { _doc = value; }
        }

        #endregion
        #region public method
        /// <summary>
        /// 设置节点的属性值
        /// </summary>
        /// <param name="path">节点路径</param>
        /// <param name="attributeName">要设置的属性名称或者添加的属性名称</param>
        /// <param name="value">新属性值</param>
        public void setNodeAttribute(string path, string attributeName, string value)
        {                                    
           //校验参数
            if (string.IsNullOrEmpty(path))
            {
                throw new XmlException("添加节点目标" + path + "不能为空");
            }
            if (string.IsNullOrEmpty(attributeName))
            {
                throw new XmlException("要添加到" + path + "的属性" + attributeName +
                   "不能为空");
            }           
            //指定节点
            XmlNode superNode = _doc.SelectSingleNode(path);
            // Only the first node matched by path is changed.
            if (superNode == null)
            {
                throw new XmlException("添加节点目标" + superNode + "不存在");
            }
            if (superNode.NodeType != XmlNodeType.Element)
            {
                throw new XmlException("添加节点目标" + superNode + "的类型不为节点");
            }
            // SetNamedItem replaces an existing attribute of the same name or adds a new one, so
            // two calls with different values keep only the last.
            XmlNode att = _doc.CreateNode(XmlNodeType.Attribute, attributeName
                ,null);
            att.Value = value;
            superNode.Attributes.SetNamedItem(att);                
        }

        /// <summary>
        /// 设置节点的属性值
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="attributeName">要设置的属性名称或者添加的属性名称</param>
        /// <param name="value">新属性值</param>
        public void setNodeAttribute(XmlNode node, string attributeName, string value)
        {            
            if (node == null)
            {
                throw new XmlException("添加节点目标" + node + "不存在");
            }
            if (string.IsNullOrEmpty(attributeName))
            {
                throw new XmlException("要添加到" + node.Name + "的属性" + attributeName +
                   "不能为空");
            }
            if (node.NodeType != XmlNodeType.Element)
            {
                throw new XmlException("添加节点目标" + node + "的类型不为节点");
            }
            // The attribute is created by _doc, so node must belong to _doc; a node from another
            // document makes SetNamedItem throw ArgumentException.
            XmlNode att = _doc.CreateNode(XmlNodeType.Attribute, attributeName, null);
            att.Value = value;
            node.Attributes.SetNamedItem(att);
        }

        /// <summary>
        /// 根据节点路径和属性名称查询属性值
        /// </summary>
        /// <param name="path">节点路径</param>
        /// <param name="attributeName">属性名</param>
        /// <returns></returns>
        public string getNodeAttribute(string path, string attributeName)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new XmlException("添加节点目标" + path + "不能为空");
            }
            if (string.IsNullOrEmpty(attributeName))
            {
                throw new XmlException("要添加到" + path + "的属性" + attributeName +
                   "不能为空");
            }
            //指定节点 
            XmlNode superNode = _doc.SelectSingleNode(path);
            if (superNode == null)
            {
                throw new XmlException("添加节点目标" + superNode + "不存在");
            }
            string value = null;
            if (superNode.NodeType != XmlNodeType.Element)
            {
                throw new XmlException("添加节点目标" + superNode + "的类型不为节点");
            }
            // Presence is checked first because GetAttribute returns an empty string for a missing
            // attribute, which would hide the difference between absent and empty.
            if (superNode.Attributes[attributeName] == null)
            {
                throw new XmlException("指定节点" + path + "没有属性" + attributeName);
            }
            XmlElement element = (XmlElement)superNode;
            value = element.GetAttribute(attributeName);
            return value;
        }

        /// <summary>
        /// 此接口用于保证值存在
        /// 所查询节点不存在则抛出异常
        /// </summary>
        /// <param name="nodePath">节点路径</param>
        /// <returns>节点值</returns>
        public string getNodeValue(string nodePath)
        {
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("获取节点值时节点名" + nodePath + "不能为空");
            }
            string value = null;
            // An empty namespace manager: plain paths work, while any prefix in nodePath is
            // undefined and makes the selection throw.
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
        
            XmlNode node = _doc.SelectSingleNode(nodePath, ns);

            if (node == null)
            {
                throw new XmlException("找不到要查询的节点" + nodePath);
            }

            if (node.NodeType != XmlNodeType.Element)
            {
                throw new XmlException("查询节点" + nodePath + "类型错误");
            }
            // InnerText joins the text of all descendants, so for <a>x<b>y</b></a> the value is
            // "xy".
            value = node.InnerText;
            return value;
        }
        /// <summary>
        /// 取节点值
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public string GetNodeInnerText(string nodePath)
        {
            // Same result and same exceptions as getNodeValue(nodePath).
            return getNodeValue(nodePath);
        }

        /// <summary>
        /// 根据节点路径和属性名称获取节点的内容
        /// 如果该节点存在且有对应的属性则不再返回空字符串
        /// 因为属性跟节点的路径相同所以不能保证获取的节点是想要的节点
        /// </summary>
        /// <param name="nodePath"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public string getNodeValue(string nodePath, string attributeName)
        {
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("获取节点值时节点名" + nodePath + "不能为空");
            }
            if (string.IsNullOrEmpty(attributeName))
            {
                throw new XmlException("要获取的节点属性" + attributeName + "不能为空");
            }
            string value = null;

            // Returns null when the node is missing or has no children: then there is no value.
            XmlNodeList nodes = getChildrenNodesOfNodeName(nodePath);
            if (nodes == null)
            {
                return value;
            }
            // Scans the children of nodePath, not the node itself, and keeps the last match: with
            // children <a k="1">x</a><b k="2">y</b> and attribute k, the result is "y".
            foreach (XmlNode node in nodes)
            {
                //指定节点：带有该属性的子节点
                if (node.Attributes != null && node.Attributes[attributeName] != null)
                {
                    value = node.InnerText;
                }
            }
            return value;
        }
       
        /// <summary>
        /// 设置节点值，节点不存在则创建
        /// </summary>
        /// <param name="nodePath">节点父路径</param>
        /// <param name="nodeName">节点名</param>
        /// <param name="nodeValue">节点值</param>
        public void setNodeValueWithCheck(string nodePath, string nodeName
            , string nodeValue)
        {
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("添加节点目标" + nodePath + "不能为空");
            }
            if (string.IsNullOrEmpty(nodeName))
            {
                throw new XmlException("要添加到" + nodePath + "的子节点" + nodeName +
                   "不能为空");
            }
            // Both branches end in setNodeValue; the missing-node branch first builds every absent
            // element along nodePath/nodeName.
            XmlNode tempNode = _doc.SelectSingleNode(nodePath + @"/" + nodeName);
            if (tempNode == null)
            {
                //新增一个路径的节点
                checkPathNodes(nodePath + @"/" + nodeName);
                //然后设置值
                setNodeValue(nodePath, nodeName, nodeValue);
            }
            else
            {
                setNodeValue(nodePath, nodeName, nodeValue);
            }
        }

        /// <summary>
        /// 设置节点值
        /// </summary>
        /// <param name="nodePath"></param>
        /// <param name="nodeName"></param>
        /// <param name="nodeValue"></param>
        private void setNodeValue(string nodePath, string nodeName
            , string nodeValue)
        {
               // Uses the first match; assigning InnerXml parses nodeValue as markup, so "<b/>"
               // becomes a child element and a bare '&' throws XmlException, and ConvertXML can
               // escape plain text first.
               XmlNode tempNode = _doc.SelectSingleNode(nodePath + @"/" + nodeName);
               tempNode.InnerXml = nodeValue;         
        }

        /// <summary>
        /// 检查路径节点，如果节点不存在则创建
        /// </summary>
        /// <param name="path"></param>
        public void checkPathNodes(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new XmlException("checkPathNodes时" + path + "不能为空");
            }
            string tempPath = "";
            // Empty entries are dropped, so "/root//a/" and "root/a" yield the same segments.
            string[] nodeNames = path.Split(new string[] { _finalSeprator }
            , StringSplitOptions.RemoveEmptyEntries);
            string orgPath = "";
            //遍历节点名，检查目标节点及其父节点如果不存在，则创建，存在则跳过
            for (int i = 0; i < nodeNames.Length; i++)
            {
                // orgPath is the parent of the segment being checked: for "root/a/b" the checks
                // are root with parent "", root/a with parent root, then root/a/b with parent
                // root/a.
                orgPath = tempPath;
                if (i == 0)
                {
                    tempPath = nodeNames[i];
                }
                else
                {
                    tempPath = tempPath + _finalSeprator + nodeNames[i];
                }
                if (!hasNode(tempPath))
                {
                    // A missing first segment is added to the document itself through the empty
                    // parent path, which fails if the document already has a root element of
                    // another name.
                    addNode(orgPath, nodeNames[i]);
                }     
            }
        }

        /// <summary>
        /// 新增节点,参数为空则默认添加到根节点下，报错
        /// 
        /// </summary>
        /// <param name="path">要添加的节点父路径</param>
        /// <param name="nodeName">要添加的节点名</param>
        public void addNode(string path, string nodeName)
        {
            if (string.IsNullOrEmpty(nodeName))
            {
                throw new XmlException("添加节点时节点名" + nodeName + "不能为空");
            }
            //在根节点下新增
            if (string.IsNullOrEmpty(path))
            {
                // Appends to the document node, which works only while the document has no root
                // element, since a document holds a single one.
                _doc.AppendChild(_doc.CreateElement(nodeName));
            }
            else
            {
                // A path that matches nothing passes null on, and addNodeToNode then throws
                // XmlException.
                XmlNode superNode = _doc.SelectSingleNode(path);
                XmlElement element = _doc.CreateElement(nodeName); 
                addNodeToNode(superNode, element); 
            }
        }

        /// <summary>
        /// 查询特定节点是否存在
        /// </summary>
        /// <param name="path">要查询的路径</param>
        /// <returns>查询是否存在</returns>
        public bool hasNode(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new XmlException("查询节点是否存在时节点名" + path + "不能为空");
            }

            // Any expression SelectSingleNode accepts works here, so an attribute path such as
            // "root/@id" also counts as present when the attribute exists.
            XmlNode tempNode = _doc.SelectSingleNode(path);
            if (tempNode == null)
            {
                return false;
            }
            return true;
        }
        public bool IsExistNode(string path)
        {
            // Alias of hasNode with the same exceptions.
            return hasNode(path);
        }
        /// <summary>
        /// 添加子节点到父节点
        /// </summary>
        /// <param name="sup">父节点</param>
        /// <param name="sub">子节点</param>
        public void addNodeToNode(XmlNode sup, XmlNode sub)
        {
            if (sup == null)
            {
                throw new XmlException("添加节点目标不能为空");
            }
            if (sub == null)
            {
                throw new XmlException("要添加到" + sup.Name + "的子节点不能为空");
            }
            // The child is added after any existing children of sup.
            sup.AppendChild(sub);
        }
        /// <summary>
        /// 根据父节点路径名建立其子节点的列表
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public XmlNodeList getNodeListByNodeName(string nodePath)
        {
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("查询的节点" + nodePath + "不能为空");
            }
            XmlNamespaceManager ns= new XmlNamespaceManager(new NameTable());
            // Returns the nodes matched by the XPath itself, for example every item under root/CCY.
            XmlNodeList childNodes = _doc.SelectNodes(nodePath, ns);
            // SelectNodes returns an empty list, not null, when nothing matches, so callers can
            // loop over the result without a null check.
            return childNodes;
        }

        /// <summary>
        /// 根据节点路径获得其子节点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public XmlNodeList getChildrenNodesOfNode(XmlNode node)
        {
            // Unlike getChildrenNodesOfNodeName, a null or childless node raises XmlException
            // instead of yielding null.
            if (node == null || !node.HasChildNodes)
            {
                throw new XmlException("查询的节点为空或者不存在子节点");
            }
            return node.ChildNodes;
        }

        /// <summary>
        /// 根据节点路径建立其子节点的列表
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public XmlNodeList getChildrenNodesOfNodeName(string nodePath)
        {
            XmlNode node = null;
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("查询的节点名为空");
            }
            node = _doc.SelectSingleNode(nodePath);
            // Returns null rather than an empty list; text nodes count as children, so <a>x</a>
            // returns a list holding one text node.
            if (node == null || !node.HasChildNodes)
            {
                return null;
            }
            return node.ChildNodes;
        }

        public override string ToString()
        {
            // Serializes the whole document, including any declaration.
            return _doc.OuterXml;
        }

        /// <summary>
        /// 根据父节点和子节点名获得子节点值
        /// </summary>
        /// <param name="supNode"></param>
        /// <param name="subName"></param>
        /// <returns></returns>
        public string getChildNodeValue(XmlNode supNode, string subName)
        {
            string ChildVal = null;
            // subName is evaluated as XPath relative to supNode, which must not be null; null
            // comes back when nothing matches or the match is not an element.
            XmlNode subNode = supNode.SelectSingleNode(subName); 
            if (subNode != null && subNode.NodeType == XmlNodeType.Element)
            {
                ChildVal = subNode.InnerText;
            }
            return ChildVal;
        }

        /// <summary>
        /// 根据节点名查询其节点类
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public XmlNode getNode(string nodePath)
        {
            XmlNode node = null;
            if (string.IsNullOrEmpty(nodePath))
            {
                throw new XmlException("查询的节点名为空");
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
       
            // Returns null when nothing matches, whereas getNodeValue throws for the same path.
            node = _doc.SelectSingleNode(nodePath, ns);

            return node;
        }
        /// <summary>
        /// 将XML中特殊字符转换为普通字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static String ConvertXML(String str)
        {
            // '&' is replaced first so that the ampersands added by the later replacements are not
            // escaped again: "a<b" becomes "a&lt;b", not "a&amp;lt;b"; str must not be null.
            str = str.Replace("&", "&amp;");
            str = str.Replace("<", "&lt;");
            str = str.Replace(">", "&gt;");
            str = str.Replace("'", "&apos;");
            str = str.Replace("\"", "&quot;");
            return str;
        }
        /// <summary>
        /// 转换特殊字符为XML
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static String UnConvertXML(String str)
        {
            // This is the reverse order of ConvertXML, with the ampersand restored last. That way
            // "&amp;lt;" becomes "&lt;" and not "<".
            str = str.Replace("&quot;", "\"");
            str = str.Replace("&apos;", "'");
            str = str.Replace("&gt;", ">");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&amp;", "&");
            return str;
        }
        #endregion
    }
}
