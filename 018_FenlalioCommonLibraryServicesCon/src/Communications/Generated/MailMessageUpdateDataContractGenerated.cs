/*
 * Describes a change to an existing mail message as a WCF data contract. It has the same members
 * as the create contract plus a required VersionNumber, so an update must carry the Id, the
 * OnlyProcessPETEvent flag and a version, while sender, subject, body, the three nullable settings
 * and the thumbprint may be left out and then stay null. Properties only store what they are
 * given; no validation or derivation happens here. MailMessageUpdateDataContract, which subclasses
 * this type, is the update half of MailMessageCUDListDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject      
    {
        
        /// <summary>
        /// Required; an Id never set is sent as 0.
        /// </summary>
        private long _id;
        
        private MailContactDataContract _sender;
        
        private string _subject;
        
        private string _body;
        
        private System.Nullable<bool> _signedMessage;
        
        private System.Nullable<bool> _addDispositionNotification;
        
        private System.Nullable<MailPriorityDataContract> _priority;
        
        private string _signatureCertificateThumbprint;
        
        private bool _onlyProcessPETEvent;
        
        /// <summary>
        /// Plain int with no range check; if never set it goes out as 0, and a message lacking the
        /// element fails deserialization.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Marked NonSerialized, so binary formatting drops preserved unknown elements; only the
        /// data-contract path round-trips them.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Members are written after any base members in alphabetical order:
        /// AddDispositionNotification, Body, Id, OnlyProcessPETEvent, Priority, Sender,
        /// SignatureCertificateThumbprint, SignedMessage, Subject, VersionNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Optional; left out on input, the sender stays null, since the serializer fills fields
        /// without running a constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public MailContactDataContract Sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                this._sender = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                this._subject = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> SignedMessage
        {
            get
            {
                return this._signedMessage;
            }
            set
            {
                this._signedMessage = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> AddDispositionNotification
        {
            get
            {
                return this._addDispositionNotification;
            }
            set
            {
                this._addDispositionNotification = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<MailPriorityDataContract> Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                this._priority = value;
            }
        }

        /// <summary>
        /// Nothing here ties this string to SignedMessage, so either can be set without the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignatureCertificateThumbprint
        {
            get
            {
                return this._signatureCertificateThumbprint;
            }
            set
            {
                this._signatureCertificateThumbprint = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool OnlyProcessPETEvent
        {
            get
            {
                return this._onlyProcessPETEvent;
            }
            set
            {
                this._onlyProcessPETEvent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
