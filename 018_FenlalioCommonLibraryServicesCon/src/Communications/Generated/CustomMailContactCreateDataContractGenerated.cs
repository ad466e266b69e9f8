namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the base create entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Code is optional on the wire and stays null when absent.
        /// </summary>
        private string _code;
        /// <summary>
        /// OwnerType is required, so a message without it fails deserialization rather than
        /// silently defaulting.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        /// <summary>
        /// Id is required on create too, but the caller may still send 0, because nothing here
        /// checks the value.
        /// </summary>
        private long _id;
                
        /// <summary>
        /// Kept out of binary serialization, which the [Serializable] attribute would otherwise
        /// apply, while the data contract serializer keeps unknown members through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Code
        {
            // Null is allowed because the member is not required.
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
            // Returns the value as sent. A required member must be present, but any long,
            // including 0, is accepted.
            get { return this._id; }
            set { this._id = value; }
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
