/*
 * Public result type for the sent-date query that inherits the timestamp and fixes the data
 * contract name to GetLastMessageSentDateTimeByBuyerPPIQueryResultSet, whatever the class is
 * called.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetLastMessageSentDateTimeByBuyerPPIQueryResultSet", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContractGenerated
    {

        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract()
                    : base()
        { }

    }
}
