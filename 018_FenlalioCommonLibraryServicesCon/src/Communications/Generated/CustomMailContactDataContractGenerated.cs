namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the base entity data contract CustomMailContact
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailContactDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Code is optional and stays null when absent from the message.
        /// </summary>
        private string _code;
        /// <summary>
        /// OwnerType and OwnerSide are required, so a payload missing either one fails
        /// deserialization.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract _ownerType;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        /// <summary>
        /// Id is required, so a missing Id is an error rather than a silent 0.
        /// </summary>
        private long _id;
                
        /// <summary>
        /// Kept out of binary serialization, while unknown data contract members round-trip through
        /// ExtensionData.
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
            // Returns the value as received, which is never checked here.
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds unknown members for round-tripping.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
