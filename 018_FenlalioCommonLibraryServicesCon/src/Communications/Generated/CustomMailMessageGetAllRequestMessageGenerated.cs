namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the GetAll request message for the entity CustomMailMessage
    /// </summary>
    [MessageContract]
    public partial class CustomMailMessageGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {        
        /// <summary>
        /// Nullable, so null means the caller did not say whether audit fields are wanted, which
        /// differs from false.
        /// </summary>
        private bool? _getAuditFields;

        /// <summary>
        /// Kept out of binary serialization, while ExtensionData round-trips unknown members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;   

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMailMessageGetAllRequestMessageGenerated" /> class.
        /// </summary>
        protected CustomMailMessageGetAllRequestMessageGenerated() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMailMessageGetAllRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CustomMailMessageGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMailMessageGetAllRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CustomMailMessageGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

        /// <summary>
        /// Gets or sets the GetAuditFields property.
        /// </summary>
        [MessageBodyMember]
        public bool? GetAuditFields
        {
            // Returns null when the flag was not sent.
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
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
