/*
 * Result set contract carrying the inherited MessagesTotal count; its DataContract Name fixes the
 * published contract name apart from the class name, in the shared Messages namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [Serializable]
    [DataContract(Name = "CountMessagesReceivedByBuyerPPIQueryResultSet",
        Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountMessagesReceivedByBuyerPPIQueryResultSetDataContract :
        Generated.CountMessagesReceivedByBuyerPPIQueryResultSetDataContractGenerated
    {
    }
}
