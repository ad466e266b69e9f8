/*
 * Public result type for the received-date query that adds no members and only fixes the data
 * contract name to GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet, so renaming the class
 * leaves the XML type name unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract : GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContractGenerated
    {

        public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract()
                    : base()
        { }

    }
}
