/*
 * Describes one message as a row of the result set for the message-box-and-type listing, and the
 * subclass GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract sets its wire
 * name. Every one of its eleven data members is required, so a reply missing any of those elements
 * fails to deserialize. Value-type members left unset are still sent as defaults: 0 for Id,
 * Guid.Empty, DateTime.MinValue and false.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private long _id;

        private Guid _uniqueIdentifier;

        private string _subject;

        private System.DateTime _messageDate;

        private MessageStateDataContract _messageState;

        private MessageTypeDataContract _messageType;

        private string _objectReference;

        private string _senderUserCode;

        private string _senderCompanyCode;

        private string _from;

        private bool _isReply;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The row carries both a numeric Id and a Guid UniqueIdentifier, and the class keeps no
        /// relation between them, so each must be set on its own.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            { return _id; }
            set
            { _id = value; }
        }

        [DataMember(IsRequired = true)]
        public Guid UniqueIdentifier
        {
            get
            { return _uniqueIdentifier; }
            set
            { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// Required means only that the element must be present; a null string is still written as
        /// a nil element and passes.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Subject
        {
            get
            { return _subject; }
            set
            { _subject = value; }
        }

        [DataMember(IsRequired = true)]
        public System.DateTime MessageDate
        {
            get
            { return _messageDate; }
            set
            { _messageDate = value; }
        }

        /// <summary>
        /// Typed by another contract of this namespace, so its shape on the wire comes from
        /// MessageStateDataContract rather than from this class.
        /// </summary>
        [DataMember(IsRequired = true)]
        public MessageStateDataContract MessageState
        {
            get
            { return _messageState; }
            set
            { _messageState = value; }
        }

        /// <summary>
        /// Unlike the int MessageType of the query parameters, the row returns the type as a
        /// MessageTypeDataContract.
        /// </summary>
        [DataMember(IsRequired = true)]
        public MessageTypeDataContract MessageType
        {
            get
            { return _messageType; }
            set
            { _messageType = value; }
        }

        [DataMember(IsRequired = true)]
        public string ObjectReference
        {
            get
            { return _objectReference; }
            set
            { _objectReference = value; }
        }

        [DataMember(IsRequired = true)]
        public string SenderUserCode
        {
            get
            { return _senderUserCode; }
            set
            { _senderUserCode = value; }
        }

        [DataMember(IsRequired = true)]
        public string SenderCompanyCode
        {
            get
            { return _senderCompanyCode; }
            set
            { _senderCompanyCode = value; }
        }

        /// <summary>
        /// A separate string beside SenderUserCode and SenderCompanyCode; the class does not derive
        /// it from them.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string From
        {
            get
            { return _from; }
            set
            { _from = value; }
        }

        /// <summary>
        /// If left unset it sends false, which a reader cannot tell apart from an explicit false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsReply
        {
            get
            { return _isReply; }
            set
            { _isReply = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContractGenerated()
                    : base()
        { }


    }


}
