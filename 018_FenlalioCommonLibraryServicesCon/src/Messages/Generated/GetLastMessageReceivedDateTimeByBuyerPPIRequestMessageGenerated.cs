/*
 * Request message for the received-date query: WCF writes QueryParameters as the SOAP body, and
 * the two public constructors hand caller details to the RequestMessageDataContract base. The
 * parameterless constructor is protected, so code outside the class hierarchy must supply an
 * IRequestCaller or a RequestMessageInfo. QueryParameters stays null until it is assigned.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        private GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract _queryParameters;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated()
            : base()
        { }

        public GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember()]
        public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract QueryParameters
        {
            get
            { return _queryParameters; }
            set
            { _queryParameters = value; }
        }

        /// <summary>
        /// Unlike QueryParameters, this property has no MessageBodyMember or MessageHeader
        /// attribute, so it is not marked as part of the message and only holds what is assigned to
        /// it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }





    }


}
