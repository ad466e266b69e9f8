/*
 * Closes the generic CUDListDataContract over the raised-event create and update contracts, under
 * a fixed name in the Events namespace.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    [Serializable]
    [DataContract(Name = "EventRaisedCUDListDataContract", Namespace = "http://www.contracts.example/commonlibrary/Events")]
    public class EventRaisedCUDListDataContract: CUDListDataContract<EventRaisedCreateDataContract, EventRaisedUpdateDataContract>
    {

    }
}
