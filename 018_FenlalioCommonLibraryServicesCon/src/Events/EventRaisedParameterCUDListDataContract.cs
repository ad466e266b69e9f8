/*
 * Closes the generic CUDListDataContract over the event-parameter create and update contracts,
 * under a fixed name in the Events namespace, with no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedParameterCUDListDataContract", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedParameterCUDListDataContract: CUDListDataContract<EventRaisedParameterCreateDataContract, EventRaisedParameterUpdateDataContract>
    {
    }
}
