/*
 * Result row of the event-types-from-log query, adding nothing to its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class EventTypesFromBTLogQueryResultSet : EventTypesFromBTLogQueryResultSetGenerated
    {
        public EventTypesFromBTLogQueryResultSet()
        { }
    }
}
