/*
 * Concrete Events service; both receipt-event operations come unchanged from
 * EventsServiceGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Events
{
    public class EventsService : EventsServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Events.IEventsService
    {
        public EventsService()
        {
        }
    }
}
