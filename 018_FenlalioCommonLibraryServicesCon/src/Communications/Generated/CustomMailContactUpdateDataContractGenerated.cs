namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the base update entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This has the same members as the create contract plus VersionNumber.
        /// </summary>
        private string _code;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        /// <summary>
        /// Id is required and identifies the contact to update.
        /// </summary>
        private long _id;
        /// <summary>
        /// VersionNumber is required, so an update that omits it fails deserialization rather than
        /// sending 0.
        /// </summary>
        private int _versionNumber;
                
        /// <summary>
        /// Kept out of binary serialization, while ExtensionData carries unknown members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Code
        {
            // Null is allowed because Code is not required.
            get { return this._code; }
            set { this._code = value; }
        }
                
        /// <summary>
        /// Gets or sets the OwnerType property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract OwnerType
        {
            get { return this._ownerType; }
            set { this._ownerType = value; }
        }
                
        /// <summary>
        /// Gets or sets the OwnerSide property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract OwnerSide
        {
            get { return this._ownerSide; }
            set { this._ownerSide = value; }
        }
                
        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
                
        /// <summary>
        /// Gets or sets the VersionNumber property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            // Returns the value as sent, and nothing here compares it with any stored version.
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds unknown members so that they survive a round trip.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
