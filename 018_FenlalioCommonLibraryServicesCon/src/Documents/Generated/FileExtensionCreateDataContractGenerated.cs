/*
 * Serialized shape of a file extension to be created: a name, the extension text, an optional icon
 * and code, a restricted flag and an Id. Name, Extension, Restricted and Id must appear in XML
 * being read or deserialization throws; Icon and Code may be left out and then stay null.
 * ExtensionData keeps unknown elements for round trips and is excluded from binary serialization.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _extension;
        private string _icon;
        /// <summary>
        /// A plain bool, so a sender that never sets it still sends false, and that value satisfies
        /// IsRequired.
        /// </summary>
        private bool _restricted;
        private long _id;
        private string _code;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = true)]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        [DataMember(IsRequired = false)]
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [DataMember(IsRequired = true)]
        public bool Restricted
        {
            get { return _restricted; }
            set { _restricted = value; }
        }

        /// <summary>
        /// Required even here. A caller that never assigns Id sends 0, which passes the required
        /// check.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional, unlike Name and Extension: a missing Code element leaves the property null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Unknown elements read into an instance are written back out when it is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion
    }
}
