/*
 * Gives the generated raised-event create contract the wire name EventRaisedCreate in the Events
 * namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedCreate", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedCreateDataContract : Generated.EventRaisedCreateDataContractGenerated
    {

    }
}
