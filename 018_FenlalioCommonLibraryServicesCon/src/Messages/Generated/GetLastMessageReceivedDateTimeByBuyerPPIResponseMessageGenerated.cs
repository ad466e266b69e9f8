/*
 * Response message for the received-date query whose only SOAP body member, QueryResult, holds the
 * timestamp result set; anything else a response carries comes from ResponseMessageDataContract.
 * Unlike the request messages, it has a public parameterless constructor, so a service can create
 * it empty and fill QueryResult afterwards, and QueryResult stays null until then.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [MessageContract()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        private GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract _queryResult;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract QueryResult
        {
            get
            { return _queryResult; }
            set
            { _queryResult = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetLastMessageReceivedDateTimeByBuyerPPIResponseMessageGenerated()
                    : base()
        { }


    }


}
