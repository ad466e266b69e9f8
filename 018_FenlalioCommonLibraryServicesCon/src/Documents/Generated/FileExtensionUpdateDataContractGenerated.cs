/*
 * Serialized shape of a file extension change: the same Name, Extension, Icon, Restricted, Id and
 * Code members as the create contract, plus a required int VersionNumber. Name, Extension,
 * Restricted, Id and VersionNumber must be present in XML being read or deserialization throws;
 * Icon and Code are optional. ExtensionData keeps undeclared elements and is excluded from binary
 * formatting.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _extension;
        private string _icon;
        /// <summary>
        /// A plain bool, so an update built without setting it sends false.
        /// </summary>
        private bool _restricted;
        private long _id;
        private string _code;
        private int _versionNumber;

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
        /// A long that defaults to 0; an update whose Id was never assigned is sent with Id 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// As a value type, a VersionNumber that is never assigned is sent as 0, which still
        /// satisfies IsRequired on the receiving side.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Undeclared elements read into an instance are written back out on re-serialization.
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
