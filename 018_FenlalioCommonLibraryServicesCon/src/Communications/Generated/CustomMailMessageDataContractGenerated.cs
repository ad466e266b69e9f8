namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the base entity data contract CustomMailMessage
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailMessageDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject, IMailMessageDataContract
    {
        /// <summary>
        /// This has the same members and the same required set as the create contract, and it also
        /// implements IMailMessageDataContract.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomEmailEventTypeDataContract _customEmailEventType;
        /// <summary>
        /// Id is required, so a payload without it fails deserialization.
        /// </summary>
        private long _id;
        /// <summary>
        /// Sender may be null because it is optional.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailContactDataContract _sender;
        private string _subject;
        private string _body;
        /// <summary>
        /// Null on these nullable members means not sent, which differs from false or a chosen
        /// value.
        /// </summary>
        private bool? _signedMessage;
        private bool? _addDispositionNotification;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract? _priority;
        private string _signatureCertificateThumbprint;
        /// <summary>
        /// Required bool, so omitting it is an error rather than false.
        /// </summary>
        private bool _onlyProcessPETEvent;
                
        /// <summary>
        /// Kept out of binary serialization, while ExtensionData carries unknown members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
        /// Gets or sets the CustomEmailEventType property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomEmailEventTypeDataContract CustomEmailEventType
        {
            get { return this._customEmailEventType; }
            set { this._customEmailEventType = value; }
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
        /// Gets or sets the Sender property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.MailContactDataContract Sender
        {
            // Returns null when the message had no sender.
            get { return this._sender; }
            set { this._sender = value; }
        }
                
        /// <summary>
        /// Gets or sets the Subject property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Subject
        {
            get { return this._subject; }
            set { this._subject = value; }
        }
                
        /// <summary>
        /// Gets or sets the Body property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Body
        {
            get { return this._body; }
            set { this._body = value; }
        }
                
        /// <summary>
        /// Gets or sets the SignedMessage property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? SignedMessage
        {
            get { return this._signedMessage; }
            set { this._signedMessage = value; }
        }
                
        /// <summary>
        /// Gets or sets the AddDispositionNotification property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? AddDispositionNotification
        {
            get { return this._addDispositionNotification; }
            set { this._addDispositionNotification = value; }
        }
                
        /// <summary>
        /// Gets or sets the Priority property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract? Priority
        {
            // Null means no priority was set.
            get { return this._priority; }
            set { this._priority = value; }
        }
                
        /// <summary>
        /// Gets or sets the SignatureCertificateThumbprint property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SignatureCertificateThumbprint
        {
            // Returned as received, and no format is enforced here.
            get { return this._signatureCertificateThumbprint; }
            set { this._signatureCertificateThumbprint = value; }
        }
                
        /// <summary>
        /// Gets or sets the OnlyProcessPETEvent property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool OnlyProcessPETEvent
        {
            // Required on the wire, so it is always present after a successful read.
            get { return this._onlyProcessPETEvent; }
            set { this._onlyProcessPETEvent = value; }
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
