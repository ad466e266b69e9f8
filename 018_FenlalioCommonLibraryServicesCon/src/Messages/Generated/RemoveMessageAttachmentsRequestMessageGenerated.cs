/*
 * Defines the WCF request message that names a message by its long id and lists the attachment
 * documents to remove from it, with an optional flag about checking the message state. Like the
 * other request contracts, it is built only through constructors that pass a request caller or
 * request information to the request base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class RemoveMessageAttachmentsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds a message id, not a message object; the default 0 is sent if a caller never sets
        /// it.
        /// </summary>
        private long _message;

        /// <summary>
        /// Null until assigned; the list of documents is passed through as given, so duplicates or
        /// an empty list reach the service unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _attachments;

        /// <summary>
        /// Nullable so a caller can leave the choice unset; null is distinct from an explicit
        /// false.
        /// </summary>
        private System.Nullable<bool> _needToCheckMessageState;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected RemoveMessageAttachmentsRequestMessageGenerated()
        {
        }
        public RemoveMessageAttachmentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public RemoveMessageAttachmentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// With no Order on the body members, WCF writes them in alphabetical order rather than
        /// declaration order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                this._attachments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NeedToCheckMessageState
        {
            get
            {
                return this._needToCheckMessageState;
            }
            set
            {
                this._needToCheckMessageState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
        /// </summary>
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
