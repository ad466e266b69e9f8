/*
 * Query parameter contract whose only data comes from its base; the Name given here replaces the
 * class name as the published contract name in the shared Messages namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [Serializable]
    [DataContract(Name = "CountMessagesReceivedByBuyerPPIQueryParameters",
        Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountMessagesReceivedByBuyerPPIQueryParametersDataContract :
        Generated.CountMessagesReceivedByBuyerPPIQueryParametersDataContractGenerated
    {
    }
}
