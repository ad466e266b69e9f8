namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the base create entity data contract CustomMailMessage
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Communications")]
    public partial class CustomMailMessageCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// OwnerSide, CustomEmailEventType, Id and OnlyProcessPETEvent are the only required
        /// members, and all the others may be omitted.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailOwnerSideDataContract _ownerSide;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomEmailEventTypeDataContract _customEmailEventType;
        /// <summary>
        /// Id is required even on create, and any value, including 0, passes here.
        /// </summary>
        private long _id;
        /// <summary>
        /// Sender may be null because the member is not required.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailContactDataContract _sender;
        private string _subject;
        private string _body;
        /// <summary>
        /// The nullable flags and Priority separate "not sent" (null) from an explicit false or a
        /// chosen value.
        /// </summary>
        private bool? _signedMessage;
        private bool? _addDispositionNotification;
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract? _priority;
        private string _signatureCertificateThumbprint;
        /// <summary>
        /// This is a plain bool and required, so the sender must always state it, and an omitted
        /// member fails deserialization instead of defaulting to false.
        /// </summary>
        private bool _onlyProcessPETEvent;
                
        /// <summary>
        /// Kept out of binary serialization, while ExtensionData round-trips unknown members.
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
            // Returns null when no sender was sent.
            get { return this._sender; }
            set { this._sender = value; }
        }
                
        /// <summary>
        /// Gets or sets the Subject property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Subject
        {
            // Subject, Body and the thumbprint are optional and stay null when absent.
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
            // Null means the value was not sent, which differs from false.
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
            // Null means no priority was given.
            get { return this._priority; }
            set { this._priority = value; }
        }
                
        /// <summary>
        /// Gets or sets the SignatureCertificateThumbprint property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SignatureCertificateThumbprint
        {
            // Returned as received, with no check on its format here.
            get { return this._signatureCertificateThumbprint; }
            set { this._signatureCertificateThumbprint = value; }
        }
                
        /// <summary>
        /// Gets or sets the OnlyProcessPETEvent property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool OnlyProcessPETEvent
        {
            // A required value type, so a message that omits it is rejected by the serializer.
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
