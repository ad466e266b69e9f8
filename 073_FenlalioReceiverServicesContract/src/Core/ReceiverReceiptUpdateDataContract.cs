/*
 * Gives the receipt-update contract the wire name "ReceiverReceiptUpdate" over the base class that
 * holds all its members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;


namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [DataContract(Name = "ReceiverReceiptUpdate", Namespace = "http://contracts.example/receiver/Core")]
    [Serializable()]
    public class ReceiverReceiptUpdateDataContract : ReceiverReceiptUpdateDataContractGenerated
    {
    }
}
