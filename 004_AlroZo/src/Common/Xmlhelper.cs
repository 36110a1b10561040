/*
 * Keeps string settings in a small XML file whose path is fixed at construction, creating the file
 * with only a declaration when it is missing. Every read and write reloads the file from disk, and
 * each write saves it back immediately, so no document is held between calls. Values live as child
 * elements of a named parent element, appSettings by default, which FindElement looks up at
 * document level or under the root.
 */
using System.Xml;
namespace Bean.Windows.Forms.Common
{
    public class Xmlhelper
    {
        /// <summary>
        /// Set once in the constructor and used by every load and save.
        /// </summary>
        string path = "";
        public Xmlhelper(string filepath)
        {
            path = filepath;
            // A newly created file has no root element, so the first SetElement call makes its
            // parent element the root.
            if (!System.IO.File.Exists(path))
            {
                CreateXmlFile();
            }

        }
        #region 创建XML 文档
        // 创建新的XML 文档
        /// <summary>
        /// 创建XML 文档
        /// </summary>
        private void CreateXmlFile()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmldecl);

            doc.Save(path);
        }
        #endregion

        #region 创建,修改节点
        /// <summary>
        /// 给指定节点赋值
        /// </summary>
        /// <param name="ChlidName">节点名称</param>
        /// <param name="value">值</param>
        /// <param name="ElementName">父节点名称（默认添加到根节点）</param>
        public void SetElement(string ChlidName, string value, string ElementName = "appSettings")
        {
            XmlDocument doc = new XmlDocument();
            // Disables resolution of external DTDs and entities while loading.
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode ele = FindElement(doc, ElementName);
            // If the parent is missing and there is no root yet, it becomes the root. Otherwise it
            // is appended under the existing root, where FindElement's second lookup finds it.
            if (ele == null)
            {
                var element = doc.CreateElement(ElementName);  //创建一个节点
                if (doc.DocumentElement == null)
                    doc.AppendChild(element);         //在doc节点下创建一个根节点
                else
                    doc.DocumentElement.AppendChild(element);  //已有根节点时添加到根节点下
            }
            // Looked up again so that ele refers to the node that is now in the document.
            ele = FindElement(doc, ElementName);   //保留ele 节点的引用
            // ChlidName is evaluated as an XPath relative to the parent, so only its first match
            // is created or updated.
            XmlNode chlidEle = ele.SelectSingleNode(ChlidName);    //判断是否此节点存在 
            if (chlidEle == null)        //不存在child
            {
                XmlElement xe1 = doc.CreateElement(ChlidName);    //创建该节点
                xe1.InnerText = value;
                ele.AppendChild(xe1);        //在root 节点之下创建该节点
            }
            else
            {
                chlidEle.InnerText = value;   //重新赋值
            }
            doc.Save(path);
        }

        /// <summary>
        /// 获取某个节点的值
        /// </summary>
        /// <param name="ChlidName">节点名称</param>
        /// <param name="ElementName">父节点名称(默认查找根节点)</param>
        /// <returns></returns>
        public string GetXmlValue(string ChlidName, string ElementName = "appSettings")
        {
            string value = "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode ele = FindElement(doc, ElementName);
            // A missing parent and a missing child both yield "", which cannot be told apart from
            // an element whose text is empty.
            if (ele == null)
            {
                value = "";
            }
            else
            {
                XmlNode chlidEle = ele.SelectSingleNode(ChlidName);
                if (chlidEle != null)
                {
                    value = chlidEle.InnerText;
                }
                else
                {
                    value = "";
                }
            }
            return value;
        }

        /// <summary>
        /// For a plain name, this first matches the root element itself from the document node,
        /// then falls back to a direct child of the root. Deeper nesting is not searched.
        /// </summary>
        private static XmlNode FindElement(XmlDocument doc, string ElementName)
        {
            XmlNode node = doc.SelectSingleNode(ElementName);
            if (node == null && doc.DocumentElement != null)
            {
                node = doc.DocumentElement.SelectSingleNode(ElementName);
            }
            return node;
        }
        #endregion
    }
}
