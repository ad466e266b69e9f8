/*
 * Gives the generated event-parameter create contract the wire name EventRaisedParameterCreate in
 * the Events namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedParameterCreate", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterCreateDataContract : Generated.EventRaisedParameterCreateDataContractGenerated
    {
    }
}
