/*
 * Reads SystemRequirementsValidator.xml from the folder given by the ResourcesFolder setting,
 * validates it against its XSD, and answers lookups for MoreInfo elements by their id attribute.
 * The constructor does all loading and validation, so each getter only runs XPath queries, under
 * the "ns" prefix, against the MoreInfo children of the root element. Ids pass through
 * ToXPathLiteral so that quotes in them cannot break the expression. The overloads with length
 * limits call the plain getters and then truncate the results.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Configuration;
using System.Xml.Schema;

namespace SystemRequirementsValidatorXmlParser
{
    /// <summary>
    /// Holds one CompatibleVersion element's versionLabel and downloadLink attributes, trimmed, or
    /// empty strings when an attribute is absent.
    /// </summary>
    public class CompatibleVersionEntry
    {
        public string label;
        public string link;
    }
    public class SystemRequirementsValidatorXmlParser
    {
        private const string FENLALIO_NAMESPACE = "http://www.fenlalio.biz";

        private XmlDocument doc;
        private XmlNamespaceManager nsmgr;
        private XmlNode root;

        private Boolean valid;

        public SystemRequirementsValidatorXmlParser()
        {
            string filePath = ConfigurationManager.AppSettings["ResourcesFolder"];
            this.doc = new XmlDocument();
            this.doc.Load(filePath + "/SystemRequirementsValidator.xml");
            this.doc.Schemas.Add(FENLALIO_NAMESPACE, filePath + "Schema/SystemRequirementsValidator.xsd");

            // The flag must be reset before validating because the handler only ever sets it to
            // false; any error or warning reported by Validate makes the constructor throw.
            this.valid = true;
            doc.Validate(new ValidationEventHandler(ValidationEventHandler));

            if (this.valid == false)
            { 
                throw new Exception("XML document with errors and/or warnings");
            }

            this.nsmgr = new XmlNamespaceManager(this.doc.NameTable);
            this.nsmgr.AddNamespace("ns", FENLALIO_NAMESPACE);

            this.root = this.doc.DocumentElement;
        }

        private void ValidationEventHandler(object sender, ValidationEventArgs e) 
        {
            this.valid = false;
        }

        /// <summary>
        /// XPath 1.0 literals have no escape, so the value is wrapped in whichever quote it lacks;
        /// when it has both, it is split at each apostrophe, so a'b"c becomes
        /// concat('a',"'",'b"c'). A null value yields ''.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (value == null || !value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        public Boolean getShowDescriptionById(string nodeId)
        {
            var node = this.root.SelectSingleNode(String.Format("ns:MoreInfo[@id={0}]/ns:ShowDescription", ToXPathLiteral(nodeId)), this.nsmgr);
            if (node != null)
            {
                // XmlConvert.ToBoolean accepts true, false, 1 or 0 and throws FormatException for
                // any other text; a missing element returns false.
                if (XmlConvert.ToBoolean(node.InnerXml) == false)
                {
                    return false;
                }
                return true;
            }
            return false;

        }
        public string getUpgradeLinkById(string nodeId)
        {
            var node = this.root.SelectSingleNode(String.Format("ns:MoreInfo[@id={0}]/ns:UpgradeLink", ToXPathLiteral(nodeId)), this.nsmgr);
            if (node != null)
            {
                return node.InnerXml.Trim();
            }
            return string.Empty;
        }
        /// <summary>
        /// A link of 30 characters with maxChars 20 returns its first 20 characters; a negative
        /// maxChars makes Substring throw.
        /// </summary>
        public string getUpgradeLinkById(string nodeId,int maxChars)
        {
            string link = getUpgradeLinkById(nodeId);
            if (link.Length <= maxChars)
            {
                return link;
            }
            return link.Substring(0, maxChars);
        }


        public List<CompatibleVersionEntry> getCompatibleVersionsById(string nodeId)
        {
            var node = this.root.SelectSingleNode(String.Format("ns:MoreInfo[@id={0}]", ToXPathLiteral(nodeId)), this.nsmgr);
            if (node == null)
            {
                return null;
            }

            // SelectNodes gives an empty list when nothing matches, so a MoreInfo without
            // CompatibleVersions yields an empty list, while an unknown id yields null above.
            XmlNodeList nodes = node.SelectNodes(String.Format("ns:CompatibleVersions/ns:CompatibleVersion", nodeId), this.nsmgr);

            if (nodes != null) {

                List<CompatibleVersionEntry> compatibleVersions = new List<CompatibleVersionEntry>();
                CompatibleVersionEntry cve;

                foreach (XmlNode availableNode in nodes)
                {
                    cve = new CompatibleVersionEntry();
                    // Attributes are looked up by unqualified name, so only attributes without a
                    // namespace prefix are read.
                    cve.label = availableNode.Attributes["versionLabel"] != null ? availableNode.Attributes["versionLabel"].Value.Trim():"";
                    cve.link = availableNode.Attributes["downloadLink"] != null ? availableNode.Attributes["downloadLink"].Value.Trim():"";
                    compatibleVersions.Add(cve);
                }
                return compatibleVersions;
            }
            return null; 
        }

        /// <summary>
        /// Each call builds fresh entries, so truncating them in place changes nothing shared; a
        /// 12-character label with maxLabelChars 8 keeps its first 8 characters.
        /// </summary>
        public List<CompatibleVersionEntry> getCompatibleVersionsById(string nodeId,int maxLabelChars,int maxLinkChars)
        {
            List<CompatibleVersionEntry> result = getCompatibleVersionsById(nodeId);
            if (result != null)
            {
                foreach (var item in result)
                {
                    if (item.label.Length > maxLabelChars)
                    {
                        item.label = item.label.Substring(0, maxLabelChars);
                    }
                    if (item.link.Length > maxLinkChars)
                    {
                        item.link = item.link.Substring(0, maxLinkChars);
                    }
                }
            }
            return result;
        }

    }
}
