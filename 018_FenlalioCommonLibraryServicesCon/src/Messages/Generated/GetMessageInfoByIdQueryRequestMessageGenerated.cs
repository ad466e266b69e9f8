/*
 * Request message for the message-info-by-id query that, unlike the other requests here, puts a
 * bare nullable id in the SOAP body instead of a parameters data contract. The public constructors
 * pass an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract, and the protected
 * parameterless constructor is open only to subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetMessageInfoByIdQueryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        private Nullable<long> _messageId;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected GetMessageInfoByIdQueryRequestMessageGenerated()
            : base()
        { }

        public GetMessageInfoByIdQueryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetMessageInfoByIdQueryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Null is distinct from 0 and is the value until the id is set; this class attaches no
        /// meaning to null.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> MessageId
        {
            get
            { return _messageId; }
            set
            { _messageId = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }





    }


}
