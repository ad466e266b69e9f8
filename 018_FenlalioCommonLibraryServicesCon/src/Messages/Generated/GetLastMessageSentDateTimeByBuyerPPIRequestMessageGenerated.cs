/*
 * Request message for the sent-date query, shaped like the received-date request: QueryParameters,
 * typed as GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract, is the only SOAP body
 * member. The two public constructors hand an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract. The protected parameterless constructor is reachable only from
 * subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Null until a caller assigns it, because the message never creates a parameters object
        /// itself.
        /// </summary>
        private GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract _queryParameters;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated()
            : base()
        { }

        public GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember()]
        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract QueryParameters
        {
            get
            { return _queryParameters; }
            set
            { _queryParameters = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }





    }


}
