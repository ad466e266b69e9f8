/*
 * Response body identifying a newly created reply by three values: a Guid, a
 * MessageBoxTypeDataContract and a numeric id, each a separate body member. The class uses the
 * default public constructor, so the Guid and the long start at Guid.Empty and 0 until set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CreateMessageReplyResponseMessageGenerated :
        ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A response built without setting this sends Guid.Empty.
        /// </summary>
        private System.Guid _messageUniqueIdentifier;
        
        private MessageBoxTypeDataContract _messageBoxType;
        
        /// <summary>
        /// A long kept separate from the Guid; it is 0 if never assigned.
        /// </summary>
        private long _messageId;

        /// <summary>
        /// Not part of formatter field serialization; used through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public System.Guid MessageUniqueIdentifier
        {
            get
            {
                return this._messageUniqueIdentifier;
            }
            set
            {
                this._messageUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public MessageBoxTypeDataContract MessageBoxType
        {
            get
            {
                return this._messageBoxType;
            }
            set
            {
                this._messageBoxType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public long MessageId
        {
            get
            {
                return this._messageId;
            }
            set
            {
                this._messageId = value;
            }
        }

        /// <summary>
        /// No MessageBodyMember, so it is not written as a body part.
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
