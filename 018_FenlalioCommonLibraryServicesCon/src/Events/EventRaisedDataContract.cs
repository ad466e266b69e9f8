/*
 * Publishes the generated raised-event contract under the wire name EventRaised in the Events
 * namespace, with no added members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaised", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedDataContract : Generated.EventRaisedDataContractGenerated
    {

    }
}
