/*
 * Builds and parses the text addresses of message boxes and reads the IDs of replied messages out
 * of an XML fragment. An address is a two-letter prefix, a colon, and '|'-separated elements. "MC"
 * marks a company box, "MU" a user box, and "MP" a process box whose second element is the PPI.
 * Several addresses are joined into one string with ';'. The type checks look only at the leading
 * prefix, so callers can classify an address before choosing which parser to apply.
 */
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.IO;
    using System.Messaging;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;

    public static class MessageHelper
    {
        /// <summary>
        /// Each prefix is two characters; the parsing helpers rely on that length together with the
        /// one-character prefix separator.
        /// </summary>
        public const string companyAddressPrefix = "MC";
        public const string processAddressPrefix = "MP";
        public const string userAddressPrefix = "MU";

        public const char addressSeparator = ';';
        public const char prefixSeparator = ':';
        public const char addressElementSeparator = '|';

        /// <summary>
        /// Array form of the element separator, passed to Split overloads that take a char array
        /// and StringSplitOptions.
        /// </summary>
        public static char[] separators = new char[] { addressElementSeparator };

        public static string[] GetAddressesFromString(string addresses)
        {
            // Reverses BuildMessageBoxAddressesString; "a;b" yields ["a","b"] and an empty string
            // yields one empty element.
            return addresses.Split(addressSeparator);
        }

        public static string[] GetAddressPartsFromAddressString(string address)
        {
            // Skips the first three characters (two-letter prefix plus ':'), then splits the rest
            // on '|'. For example, "MP:rel|ppi|req" gives ["rel","ppi","req"]; because every
            // prefix is two letters, this works for any address type.
            return address.Substring(processAddressPrefix.Length + 1).Split(separators, StringSplitOptions.None);
        }

        public static string GetAddressPrefix(string address)
        {
            // Returns everything before the first ':', or the whole string when there is no colon.
            return address.Split(prefixSeparator)[0];
        }

        public static bool IsAddressCompanyType(string address)
        {
            // A plain prefix test on the start of the string; the colon after the prefix is not
            // checked.
            return address.StartsWith(companyAddressPrefix);
        }

        public static bool IsAddressProcessType(string address)
        {
            return address.StartsWith(processAddressPrefix);
        }

        public static bool IsAddressUserType(string address)
        {
            return address.StartsWith(userAddressPrefix);
        }

        /// <summary>
        /// Only process addresses carry a PPI; every other type returns null.
        /// </summary>
        public static string GetPPIFromMessageBoxAddress(string address)
        {
            if (IsAddressProcessType(address))
                return address.Split(separators, StringSplitOptions.None)[1];
            return null;
        }

        public static string BuildMessageBoxAddressesString(params string[] addresses)
        {
            // An empty argument list falls through and returns an empty string.
            string addr = string.Empty;

            if (addresses.Length == 1)
            {
                addr = addresses[0];
            }
            else if (addresses.Length > 1)
            {
                // Each pass prepends ';', so ["a","b"] builds ";a;b", and the Substring below
                // removes the leading separator to give "a;b".
                foreach (string item in addresses)
                    addr = string.Format("{0}{2}{1}", addr, item, addressSeparator);
                addr = addr.Substring(1);
            }
            return addr;
        }

        /// <summary>
        /// Produces "MP:release|ppi|request" followed by "|extra" for each extra value, in argument
        /// order; a null extras array adds nothing.
        /// </summary>
        public static string BuildMessageBoxAddress(string releaseName, string ppi, string requestCode, params string[] extras)
        {
            var textualAddress = new System.Text.StringBuilder();

            textualAddress.Append(processAddressPrefix);
            textualAddress.Append(prefixSeparator);
            textualAddress.Append(releaseName);
            textualAddress.Append(addressElementSeparator);
            textualAddress.Append(ppi);
            textualAddress.Append(addressElementSeparator);
            textualAddress.Append(requestCode);

            if (extras != null)
            {
                foreach (string data in extras)
                {
                    textualAddress.Append(addressElementSeparator);
                    textualAddress.Append(data);
                }
            }

            return textualAddress.ToString();
        }

        /// <summary>
        /// Without a user code the result is "MC:app|company"; with one it is
        /// "MU:app|company|user|". The user form ends with a trailing '|' because the format string
        /// repeats placeholder {5} at the end.
        /// </summary>
        public static string BuildMessageBoxAddress(string applicationName, string companyCode, string userCode)
        {
            if (string.IsNullOrEmpty(userCode))
                return string.Format("{0}{3}{1}{2}{4}", companyAddressPrefix, applicationName, addressElementSeparator, prefixSeparator, companyCode);
            else
                return string.Format("{0}{3}{1}{2}{4}{5}{6}{5}", userAddressPrefix, applicationName, addressElementSeparator, prefixSeparator, companyCode, addressElementSeparator, userCode);
        }

        /// <summary>
        /// Walks the XML with a three-step state: an AditionalInfo element, then a RepliedMsgs
        /// element inside it, then Msg elements whose text holds comma-separated IDs. For example,
        /// "&lt;AditionalInfo&gt;&lt;RepliedMsgs&gt;&lt;Msg&gt;12,x,34&lt;/Msg&gt;&lt;/RepliedMsgs&gt;&lt;/AditionalInfo&gt;"
        /// yields 12 and 34 with foundAny true. Tokens that do not parse as long are skipped.
        /// </summary>
        public static EntityIdListDataRecord GetRepliedMessagesIds(string aditionalInfo, out bool foundAny)
        {
            var repliedMessagesIds = new EntityIdListDataRecord();
            var foundAnyMessages = false;

            MessageAditionalInfoXmlDataSection xmlSection = MessageAditionalInfoXmlDataSection.none;
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance lets the input hold more than one top-level node without a
            // single root.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            if (!string.IsNullOrEmpty(aditionalInfo))
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(aditionalInfo), settings))
                {
                    while (reader.Read())
                    {
                        // Element names are compared case-sensitively with the enum member names,
                        // so the XML tags must be spelled exactly as the enum values.
                        if (reader.Name.Equals(MessageAditionalInfoXmlDataSection.AditionalInfo.ToString()) && reader.NodeType == XmlNodeType.Element)
                        {
                            xmlSection = MessageAditionalInfoXmlDataSection.AditionalInfo;
                        }
                        else if (xmlSection == MessageAditionalInfoXmlDataSection.AditionalInfo && reader.Name.Equals(MessageAditionalInfoXmlDataSection.RepliedMsgs.ToString()) && reader.NodeType == XmlNodeType.Element)
                        {
                            xmlSection = MessageAditionalInfoXmlDataSection.RepliedMsgs;
                        }
                        else if (xmlSection == MessageAditionalInfoXmlDataSection.RepliedMsgs && reader.Name.Equals(MessageAditionalInfoXmlDataSection.Msg.ToString()) && reader.NodeType == XmlNodeType.Element)
                        {
                            // Advances from the Msg start tag to its content node, whose Value
                            // holds the ID list.
                            if (reader.Read())
                            {
                                var msgIds = reader.Value.Split(',');
                                if (msgIds.Count() > 0)
                                {
                                    long id;
                                    foreach (var sId in msgIds)
                                    {
                                        if (long.TryParse(sId, out id))
                                        {
                                            repliedMessagesIds.Add(id);
                                            foundAnyMessages = true;
                                        }
                                    }
                                }
                            }
                        }
                        else if (xmlSection == MessageAditionalInfoXmlDataSection.RepliedMsgs && reader.Name.Equals(MessageAditionalInfoXmlDataSection.RepliedMsgs.ToString()) && reader.NodeType == XmlNodeType.EndElement)
                        {
                            // Reading stops at the end of the first RepliedMsgs block; any later
                            // Msg elements are ignored.
                            break;
                        }
                    }

                    reader.Close();
                }
            }

            // foundAny is true only when at least one ID parsed; a null or empty input returns an
            // empty record and false.
            foundAny = foundAnyMessages;
            return repliedMessagesIds;
        }

        #region Inner Types

        /// <summary>
        /// Tracks the most recent section reached while reading; the member names double as the XML
        /// element names.
        /// </summary>
        private enum MessageAditionalInfoXmlDataSection
        {
            none,
            AditionalInfo,
            RepliedMsgs,
            Msg
        }
        #endregion
    }
}
