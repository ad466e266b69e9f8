/*
 * Gives the generated event-parameter update contract the wire name EventRaisedParameterUpdate in
 * the Events namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedParameterUpdate", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterUpdateDataContract : Generated.EventRaisedParameterUpdateDataContractGenerated
    {

    }
}
