/*
 * Turns report XML templates into finished report definitions by splicing caller-supplied XML
 * fragments into them. buildXmlFromTemplate loads a template for a skin and inserts the parameter,
 * data set and data source fragments near the top of the Report element. It then swaps named
 * RDPlaceholder elements for fragments, carrying over their Top and Left, and optionally
 * overwrites page size. fillBranding reads an existing report file and resolves
 * BrandingPlaceholder elements into attributes, text or inserted fragments on their parents. Both
 * methods strip every xmlns declaration from the serialized text and then re-add the root's
 * declarations, other than xmlns:xsi, to each "<Report " tag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Transactions;
using Fenlalio.CommonLibrary.Resources;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Resources;
using System.Xml.XPath;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Reporting
{
    public class ReportingHelper
    {
        public static string buildXmlFromTemplate(String skinFolder, String skinName, 
            String defaultSkinName, String templateName, String parametersXML,
            String dataSourceXML, String dataSetXML, 
            List<String> placeholderName, List<String> placeholderXml, 
            String pageWidth, String pageHeight)
        {
            XmlTextReader reader = null;
            XmlNode importNode = null;

            XmlDocument outputXml = new XmlDocument();
            // Paths are joined by plain concatenation, so skinFolder must end with a separator; if
            // the skin has no ReportTemplates folder, the default skin's template is loaded
            // instead.
            if (Directory.Exists(skinFolder + skinName + "\\ReportTemplates\\")) {
                outputXml.Load(skinFolder + skinName + "\\ReportTemplates\\" + templateName + ".rdlt");
            }
            else {
                outputXml.Load(skinFolder + defaultSkinName + "\\ReportTemplates\\" + templateName + ".rdlt");
            }

            

            // Report
            XmlNode reportNode = outputXml.DocumentElement.GetElementsByTagName("Report")[0];
            XmlNode bodyNode = outputXml.DocumentElement.GetElementsByTagName("Body")[0];
            

            XmlNameTable nt = new NameTable();
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
            // Prefixes declared on the root, except xsi, are registered so the fragments below can
            // use them without declaring them.
            foreach (XmlAttribute attr in outputXml.DocumentElement.Attributes) {
                if (attr.Name.StartsWith("xmlns:") && !attr.Name.Equals("xmlns:xsi")) {
                    // Substring(6) drops the "xmlns:" part, leaving the bare prefix, e.g. "rd".
                    nsmgr.AddNamespace(attr.Name.Substring(6), attr.Value);
                }
            }


            XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);

            // Each fragment goes directly after the Report's first child, so the last one inserted
            // ends up first: the final order is first child, data source, data set, parameters.
            reader = new XmlTextReader(parametersXML, XmlNodeType.Element, context);
            importNode = outputXml.ReadNode(reader);
            reportNode.InsertAfter(importNode, reportNode.FirstChild);
            
            reader = new XmlTextReader(dataSetXML, XmlNodeType.Element, context);
            importNode = outputXml.ReadNode(reader);
            reportNode.InsertAfter(importNode, reportNode.FirstChild);

            reader = new XmlTextReader(dataSourceXML, XmlNodeType.Element, context);
            importNode = outputXml.ReadNode(reader);
            reportNode.InsertAfter(importNode, reportNode.FirstChild);

            XmlNodeList placeholders = outputXml.DocumentElement.GetElementsByTagName("RDPlaceholder");
            // GetElementsByTagName returns a live list; copying it first keeps the loop stable
            // while placeholders are removed.
            List<XmlNode> placeholderNodes = new List<XmlNode>();
            foreach (XmlNode placeholderNode in placeholders)
            {
                placeholderNodes.Add(placeholderNode);
            }

            foreach (XmlNode placeHolNode in placeholderNodes)
            {
                String topValue = null;
                String leftValue = null;
                // Only the first and last child are checked for Top and Left; any middle child is
                // ignored.
                if (placeHolNode.FirstChild != null)
                {
                    if (placeHolNode.FirstChild.Name.Equals("Top"))
                        topValue = placeHolNode.FirstChild.InnerText;
                    else if (placeHolNode.FirstChild.Name.Equals("Left"))
                        leftValue = placeHolNode.FirstChild.InnerText;

                    if (placeHolNode.FirstChild != placeHolNode.LastChild)
                    {
                        if (placeHolNode.LastChild.Name.Equals("Top"))
                            topValue = placeHolNode.LastChild.InnerText;
                        else if (placeHolNode.LastChild.Name.Equals("Left"))
                            leftValue = placeHolNode.LastChild.InnerText;
                    }
                }
                XmlNode parentNode = placeHolNode.ParentNode;
                // Every matching name appends a fragment, so a name listed twice adds two;
                // placeholderXml must have an entry at each index of placeholderName.
                for (int index = 0; index < placeholderName.Count; index++)
                {
                    if (placeHolNode.Attributes["Name"].InnerText.Equals(placeholderName[index]))
                    {
                        reader = new XmlTextReader(placeholderXml[index], XmlNodeType.Element, context);
                        importNode = outputXml.ReadNode(reader);
                        
                        // The placeholder's Left replaces any Left already in the fragment and is
                        // appended as its last child; Top is handled the same way below.
                        if (leftValue != null)
                        {
                            XmlNode leftNode = getChildNodeByName(importNode, "Left");
                            if (leftNode != null)
                            {
                                importNode.RemoveChild(leftNode);
                            }
                            XmlNode tmpNode = outputXml.CreateNode(XmlNodeType.Element, "Left", null);
                            tmpNode.InnerText = leftValue;
                            importNode.AppendChild(tmpNode);
                        
                        }
                        if (topValue != null)
                        {
                            XmlNode topNode = getChildNodeByName(importNode, "Top");
                            if (topNode != null)
                            {
                                importNode.RemoveChild(topNode);
                            }
                            XmlNode tmpNode = outputXml.CreateNode(XmlNodeType.Element, "Top", null);
                            tmpNode.InnerText = topValue;
                            importNode.AppendChild(tmpNode);

                        }
                        // Fragments are appended at the end of the placeholder's parent, not at
                        // the placeholder's position.
                        parentNode.AppendChild(importNode);
                    }
                }
                // The placeholder is removed whether or not any fragment matched it.
                parentNode.RemoveChild(placeHolNode);
            }

            if (!String.IsNullOrEmpty(pageWidth) || !String.IsNullOrEmpty(pageHeight))
            {
                // Page size is only looked for under the Report's last child, and only existing
                // PageWidth and PageHeight elements are overwritten; none are created.
                XmlNode page = getChildNodeByName(reportNode.LastChild, "Page");
                if (page != null)
                {
                    XmlNode pageWidthNode = getChildNodeByName(page, "PageWidth");
                    if (pageWidthNode != null && !String.IsNullOrEmpty(pageWidth))
                    {
                        pageWidthNode.InnerText = pageWidth;
                    }
                    XmlNode pageHeightNode = getChildNodeByName(page, "PageHeight");
                    if (pageHeightNode != null && !String.IsNullOrEmpty(pageHeight))
                    {
                        pageHeightNode.InnerText = pageHeight;
                    }
                }
            }

            
            // InnerXml leaves out the root element itself, so the result starts with the root's
            // children.
            string xml = outputXml.DocumentElement.InnerXml;
            // Removes every xmlns attribute from the text; the root's declarations are then put
            // back on the Report tag.
            xml = System.Text.RegularExpressions.Regex.Replace(xml, @"xmlns[^""]*""[^""]*""", "");
            string attrsStr = "";
            foreach (System.Xml.XmlAttribute attr in outputXml.DocumentElement.Attributes)
            {
                if (attr.Name.StartsWith("xmlns") && !attr.Name.Equals("xmlns:xsi"))
                {
                    attrsStr += attr.Name + "=\"" + attr.Value + "\" ";
                }
            }
            // String.Replace changes every "<Report " occurrence, adding the declarations to each
            // such start tag.
            xml = xml.Replace("<Report ", "<Report " + attrsStr + " ");

            return xml;
        }

        /**
         * returns a child node of the given node by the given name. 
         * 
         * @param parent - the father node to search in. 
         * @param name - the name of the child node to find
         * @return - the child node with the given name if exists or null otherwise. 
         */
        private static XmlNode getChildNodeByName(XmlNode parent, String name)
        {
            // Compares the qualified Name, so a prefixed child such as rd:Top would not match
            // "Top"; the first match is returned.
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node.Name.Equals(name))
                {
                    return node;
                }
            }
            return null;
        }


        public static String fillBranding(String reportPath, List<String> placeholderName, List<String> placeholderValue)
        {
            String reportXml = File.ReadAllText(reportPath);
            XmlDocument outputXml = new XmlDocument();

            XmlNameTable nt = new NameTable();
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
            // Fixed prefixes used to parse inserted fragments; unlike buildXmlFromTemplate, they
            // are not read from the report's root.
            nsmgr.AddNamespace("rd", "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner");
            nsmgr.AddNamespace("cl", "http://schemas.microsoft.com/sqlserver/reporting/2010/01/componentdefinition");


            XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);

            outputXml.LoadXml(reportXml);

            XmlNodeList placeholders = outputXml.DocumentElement.GetElementsByTagName("BrandingPlaceholder");
            List<XmlNode> placeholderNodes = new List<XmlNode>();
            foreach (XmlNode placeholderNode in placeholders)
            {
                placeholderNodes.Add(placeholderNode);
            }

            foreach (XmlNode placeHolNode in placeholderNodes)
            {
                // AttributeName takes precedence over InnerValue; with neither, the matching value
                // is parsed as an XML fragment.
                String name = placeHolNode.Attributes["Name"].InnerText;
                String attributeName = null;
                if (placeHolNode.Attributes["AttributeName"] != null && placeHolNode.Attributes["AttributeName"].InnerText != null)
                {
                    attributeName = placeHolNode.Attributes["AttributeName"].InnerText;
                }
                bool innerValue = false;
                // InnerValue counts only when it is exactly "true", case-sensitively.
                if (placeHolNode.Attributes["InnerValue"] != null && placeHolNode.Attributes["InnerValue"].InnerText != null && placeHolNode.Attributes["InnerValue"].InnerText.Equals("true"))
                {
                    innerValue = true;
                }

                bool placeholderNodeRemoved = false;

                XmlNode parentNode = placeHolNode.ParentNode;
                // A placeholder has no parent once an earlier sibling's InnerValue replaced the
                // parent's text, which removes all its children; such placeholders are skipped.
                if (parentNode == null)
                {
                    continue;
                }
                // Only the first matching name is applied, because each branch breaks out of the
                // loop.
                for (int index = 0; index < placeholderName.Count; index++)
                {
                    if (placeholderName[index].Equals(name))
                    {
                        if (attributeName != null)
                        {
                            XmlAttribute atr = outputXml.CreateAttribute(attributeName);
                            atr.InnerText = placeholderValue[index];

                            parentNode.Attributes.Append(atr);
                            break;
                        }
                        else if (innerValue)
                        {
                            // Setting InnerText drops every child of the parent, the placeholder
                            // included, so the flag stops a second removal below.
                            parentNode.InnerText = placeholderValue[index];
                            placeholderNodeRemoved = true;
                            break;
                        }
                        else
                        {
                            XmlTextReader reader = new XmlTextReader(placeholderValue[index], XmlNodeType.Element, context);
                            XmlNode importNode = outputXml.ReadNode(reader);
                            
                            // Inserted right after the placeholder, so the fragment takes the
                            // placeholder's position once it is removed.
                            parentNode.InsertAfter(importNode, placeHolNode);
                            break;
                        }
                    }
                }
                if (!placeholderNodeRemoved)
                {
                    parentNode.RemoveChild(placeHolNode);
                }
            }
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            // Unlike buildXmlFromTemplate, the whole document is written, root element included.
            outputXml.WriteTo(xw);
            string xml = sw.ToString();
            xml = System.Text.RegularExpressions.Regex.Replace(xml, @"xmlns[^""]*""[^""]*""", "");
            string attrsStr = "";
            foreach (System.Xml.XmlAttribute attr in outputXml.DocumentElement.Attributes)
            {
                if (attr.Name.StartsWith("xmlns") && !attr.Name.Equals("xmlns:xsi"))
                {
                    attrsStr += attr.Name + "=\"" + attr.Value + "\" ";
                }
            }
            xml = xml.Replace("<Report ", "<Report " + attrsStr + " ");
            return xml;
        }
    }
}
