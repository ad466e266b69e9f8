/*
 * Describes a mail message to be created, as a WCF data contract: an Id, sender, subject, body,
 * optional signing, disposition-notification and priority settings, a signing certificate
 * thumbprint and the OnlyProcessPETEvent flag. Each property is a bare getter and setter over its
 * own field, so nothing is validated or derived here. Only Id and OnlyProcessPETEvent are
 * required; the other elements may be omitted and then stay null. The member set is identical to
 * MailMessageDataContractGenerated's.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class MailMessageCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject      
    {
        
        /// <summary>
        /// Required even for a create, so the element must appear in every message; if never set it
        /// is sent as 0.
        /// </summary>
        private long _id;
        
        private MailContactDataContract _sender;
        
        private string _subject;
        
        private string _body;
        
        /// <summary>
        /// These nullable flags have three states, and null is also what an incoming message gets
        /// when it leaves the element out.
        /// </summary>
        private System.Nullable<bool> _signedMessage;
        
        private System.Nullable<bool> _addDispositionNotification;
        
        private System.Nullable<MailPriorityDataContract> _priority;
        
        private string _signatureCertificateThumbprint;
        
        /// <summary>
        /// A plain bool, so it is false unless set and is always written; a message lacking the
        /// element is rejected.
        /// </summary>
        private bool _onlyProcessPETEvent;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Wire order ignores declaration order: after any base members, these are written
        /// alphabetically as AddDispositionNotification, Body, Id, OnlyProcessPETEvent, Priority,
        /// Sender, SignatureCertificateThumbprint, SignedMessage, Subject.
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
