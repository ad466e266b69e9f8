/*
 * Request body for creating a reply to an existing message. It carries the message being answered,
 * company and user codes, the code of the signing user, an attachments switch, an optional
 * reply-to-all choice, an explicit recipient list and an optional recipient group number, each as
 * its own SOAP body member. The properties only store values, and nothing here checks that they
 * agree, for example ReplyAll set together with MessageRecipients.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CreateMessageReplyRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The message being answered travels as a whole MessageDataContract rather than a bare id.
        /// </summary>
        private MessageDataContract _originalMessage;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Kept apart from _userCode, so the signing user can be given separately from the user in
        /// _userCode.
        /// </summary>
        private string _signedByUserCode;
        
        /// <summary>
        /// Plain bool, so it is false when never set.
        /// </summary>
        private bool _enableAttachments;
        
        /// <summary>
        /// Nullable, so three states reach the service: true, false and null for not given.
        /// </summary>
        private System.Nullable<bool> _replyAll;

        /// <summary>
        /// Null until assigned; it may be sent alongside or instead of _messageRecipientsGroup.
        /// </summary>
        private CustomListDataContract<MessageRecipientDataContract> _messageRecipients;

        /// <summary>
        /// Nullable int; null sends no group number, which is distinct from sending 0.
        /// </summary>
        private System.Nullable<int> _messageRecipientsGroup;

        /// <summary>
        /// Excluded from formatter field serialization and reached via ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; outside code must pass an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CreateMessageReplyRequestMessageGenerated()
            : base()
        {
        }

        public CreateMessageReplyRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateMessageReplyRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public MessageDataContract OriginalMessage
        {
            get
            {
                return this._originalMessage;
            }
            set
            {
                this._originalMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string SignedByUserCode
        {
            get
            {
                return this._signedByUserCode;
            }
            set
            {
                this._signedByUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public bool EnableAttachments
        {
            get
            {
                return this._enableAttachments;
            }
            set
            {
                this._enableAttachments = value;
            }
        }
        
        /// <summary>
        /// Null lets a client leave the reply-all choice unstated instead of picking false.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ReplyAll
        {
            get
            {
                return this._replyAll;
            }
            set
            {
                this._replyAll = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageRecipientDataContract> MessageRecipients
        {
            get
            {
                return this._messageRecipients;
            }
            set
            {
                this._messageRecipients = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> MessageRecipientsGroup
        {
            get
            {
                return this._messageRecipientsGroup;
            }
            set
            {
                this._messageRecipientsGroup = value;
            }
        }

        /// <summary>
        /// Not a body member, so unknown content kept here is not sent back as a part.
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
