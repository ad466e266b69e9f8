/*
 * Named data contract for the last-received-time query parameters that adds nothing to its base;
 * its Name argument fixes the published contract name apart from the class name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [Serializable]
    [DataContract(Name = "GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters",
        Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract :
        Generated.GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContractGenerated
    {
    }
}
