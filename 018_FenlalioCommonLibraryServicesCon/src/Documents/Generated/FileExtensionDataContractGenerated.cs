/*
 * Full file extension record with the same six members as the create contract: Name, Extension,
 * Icon, Restricted, Id and Code. This is the type listed in allowed-list and black-list replies.
 * Reading XML without Name, Extension, Restricted or Id throws; Icon and Code are optional.
 * ExtensionData carries undeclared elements through a round trip and is skipped by binary
 * formatting.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class FileExtensionDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _extension;
        private string _icon;
        /// <summary>
        /// Not nullable, so every serialized record states true or false; an unset flag reads as
        /// false.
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
        /// A long that defaults to 0, so a record built without assigning Id still serializes with
        /// Id 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional and nullable as a string: records read without a Code element come back with
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        #endregion

        #region IExtensibleDataObject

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
