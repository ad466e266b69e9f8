/*
 * NAnt task that sets an attribute on an XML element picked by an XPath expression and writes the
 * file back. Initialize rejects empty settings when the task is set up, and ExecuteTask checks
 * them again before the file is loaded. When the XPath matches, the attribute is set on the first
 * matching element. When nothing matches, a new element built from the XPath's last step is
 * appended under the document's root.
 */
using NAnt.Core;
using CodeMadeSimple.Common.Exceptions;
using NAnt.Core.Attributes;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    [TaskName("xmloverwrite")]
    public class XmlOverWriteTask : Task
    {
        private string file;
        private string attributeName;
        private string newValue;
        private string xPath;
        [TaskAttribute("file", Required = true)]
        public string File
        {
            get
            {
                return file;
            }
            set
            {
                file = value;
            }
        }

        [TaskAttribute("attributename", Required = true)]
        public string AttributeName
        {
            get
            {
                return attributeName;
            }
            set { attributeName = value; }
        }

        [TaskAttribute("newvalue", Required = true)]
        public string NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }

        [TaskAttribute("xpath", Required = true)]
        public string XPath
        {
            get { return xPath; }
            set { xPath = value; }

        }
        protected override void Initialize()
        {
            if (string.IsNullOrEmpty(File))
            {
                throw new BuildException( string.Format( CultureInfo.InvariantCulture, "'flatten' attribute requires that 'file' has been set."), Location);
            }

            if (string.IsNullOrEmpty(AttributeName))
            {
                throw new BuildException(string.Format(CultureInfo.InvariantCulture, "'flatten' attribute requires that 'attributename' has been set."), Location);
            }
            // An empty new value is rejected, so the task cannot set an attribute to the empty
            // string.
            if (string.IsNullOrEmpty(NewValue))
            {
                throw new BuildException(string.Format(CultureInfo.InvariantCulture, "'flatten' attribute requires that 'newvalue' has been set."), Location);
            }

            if (string.IsNullOrEmpty(XPath))
            {
                throw new BuildException(string.Format(CultureInfo.InvariantCulture, "'flatten' attribute requires that 'xpath' has been set."), Location);
            }
        }

        protected override void ExecuteTask()
        {
            if (string.IsNullOrEmpty(File))
            {
                throw ExceptionsHelper.GetStringArgumentException("file", file);
            }

            if (string.IsNullOrEmpty(AttributeName))
            {
                throw ExceptionsHelper.GetStringArgumentException("attributename", attributeName);
            }
            if (string.IsNullOrEmpty(NewValue))
            {
                throw ExceptionsHelper.GetStringArgumentException("newvalue", newValue);
            }

            if (string.IsNullOrEmpty(XPath))
            {
                throw ExceptionsHelper.GetStringArgumentException("xpath", xPath);
            }

            XmlDocument doc = new XmlDocument();
            // The whole file is loaded into memory, and Save in either branch overwrites it in
            // place.
            doc.Load(File);
            XmlNode node;
            // SelectSingleNode returns only the first match, so when several elements match only
            // the first one is changed.
            if(doc.SelectSingleNode(XPath) != null)
            {
                node = doc.SelectSingleNode(XPath);
                // The attribute is set on the selected element, and added if the element does not
                // yet carry AttributeName.
                ((XmlElement)node).SetAttribute(AttributeName, NewValue);
                doc.Save(File);
            }
            else
            {
                // For the XPath /configuration/appSettings/add[@key='debug'] the last part is
                // add[@key='debug']. That part splits into the element name add and the predicate
                // @key='debug'].
                var parts = XPath.Split('/');

                var variable = parts.Last().Split('[');

                // The new element always gets an attribute called name that holds the predicate's
                // value, whatever attribute the predicate tested. It also gets AttributeName set
                // to NewValue.
                XmlAttribute attr = doc.CreateAttribute("name");
                XmlAttribute attr2 = doc.CreateAttribute(AttributeName);
                XmlNode node3 = doc.CreateNode(XmlNodeType.Element, variable.First(), null);
                // val[1] is the text between the first pair of double quotes, else of single
                // quotes, else the text after '=', so the last step needs a predicate with '=' or
                // indexing fails.
                var last = variable.Last();
                // In the example the predicate holds single quotes, so it splits into @key=, debug
                // and ], which gives val[1] = debug.
                var val = last.IndexOf('"') >= 0 ? last.Split('"') : last.IndexOf('\'') >= 0 ? last.Split('\'') : last.TrimEnd(']').Split(new[] { '=' }, 2);
                attr.Value = val[1];
                attr2.Value = NewValue;
                XmlElement root = doc.DocumentElement;
                node3.Attributes.Append(attr);
                node3.Attributes.Append(attr2);
                // The element goes directly under the document element; the intermediate XPath
                // steps are neither followed nor created.
                root.AppendChild(node3);
                doc.Save(File);
            }
        }
    }
}
