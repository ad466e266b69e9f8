/*
 * Publishes the generated event-parameter contract under the wire name EventRaisedParameter in the
 * Events namespace, with no added members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedParameter", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterDataContract : Generated.EventRaisedParameterDataContractGenerated
    {

    }
}
