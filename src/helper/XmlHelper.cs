using System;
using System.Xml;

namespace Administration.helper
{
    /// <summary>
    /// xml助手类
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// 读取xml文件
        /// </summary>
        /// <param name="path"></param>
        public static void GetPrinterNameStr(string path)
        {
            // Appends the root's child element names to Global.PrinterList without clearing it, so
            // loading twice duplicates entries.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            //获取节点下的所有子节点集合
            if (root != null)
            {
                XmlNodeList xn = root.ChildNodes;
                GetAllPrinter(xn);
            }
        }

        /// <summary>
        /// 获取指定节点的所有子节点内容
        /// </summary>
        /// <param name="nodelist">子节点集合</param>
        private static void GetAllPrinter(XmlNodeList nodelist)
        {

            if (nodelist == null)
                throw new ArgumentNullException("nodelist");

            for (int i = 0; i < nodelist.Count; i++)
            {
                // ChildNodes includes comments and text, which are skipped. Only the tag name is
                // kept: <X/> adds "X", and the content is ignored.
                if (nodelist[i] is XmlElement xe)
                    Global.PrinterList.Add(xe.Name);
            }
        }
    }
}
