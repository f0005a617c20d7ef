using System.Xml;

namespace CommonLIB
{
    /// <summary>
    /// XML 节点与属性的读写
    /// </summary>
    public static class XMLProcess
    {
        /// <summary>
        /// 节点的属性值；节点或属性不存在时返回默认值
        /// </summary>
        public static string GetXmlAttributeValue(XmlNode node, string attributeName, string defaultValue)
        {
            XmlAttribute attribute = node == null || node.Attributes == null ? null : node.Attributes[attributeName];
            return attribute == null ? defaultValue : attribute.Value;
        }

        /// <summary>
        /// 建立 XML 声明与根节点，返回根节点
        /// </summary>
        public static XmlNode CreateDeclareAndRoot(XmlDocument doc, string rootName)
        {
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            return doc.AppendChild(doc.CreateElement(rootName));
        }

        /// <summary>
        /// 在父节点下追加一个子元素
        /// </summary>
        public static XmlNode AddNode(XmlNode parent, string name, string value)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlNode node = doc.CreateElement(name);
            if (!string.IsNullOrEmpty(value))
            {
                node.InnerText = value;
            }
            return parent.AppendChild(node);
        }

        /// <summary>
        /// 设置子元素的文本，没有该子元素时建立它
        /// </summary>
        public static XmlNode SetXmlNodeValue(XmlNode parent, string name, string value)
        {
            XmlNode node = parent.SelectSingleNode(name) ?? AddNode(parent, name, "");
            node.InnerText = value;
            return node;
        }

        /// <summary>
        /// 设置节点的属性，没有时建立它
        /// </summary>
        public static void AddAttribute(XmlNode node, string name, string value)
        {
            XmlAttribute attribute = node.Attributes[name] ?? node.Attributes.Append(node.OwnerDocument.CreateAttribute(name));
            attribute.Value = value;
        }
    }
}
