/*
 * Public parameters type for the sent-date query that inherits BuyerPPI and fixes the data
 * contract name to GetLastMessageSentDateTimeByBuyerPPIQueryParameters, whatever the class is
 * called.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "GetLastMessageSentDateTimeByBuyerPPIQueryParameters", Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract : GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractGenerated
    {

        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract()
                    : base()
        { }

    }
}
