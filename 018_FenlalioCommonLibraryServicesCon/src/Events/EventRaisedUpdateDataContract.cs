/*
 * Gives the generated raised-event update contract the wire name EventRaisedUpdate in the Events
 * namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedUpdate", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedUpdateDataContract : Generated.EventRaisedUpdateDataContractGenerated
    {
    }
}
