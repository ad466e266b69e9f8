/*
 * Carries the rows returned by the EventTypesFromBTLog repository query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class EventTypesFromBTLogBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set from the repository result on each run, exactly as returned.
        /// </summary>
        public CustomList<EventTypesFromBTLogQueryResultSet> QueryResult { get; set; }
	}

	public class EventTypesFromBTLogBusinessTransactionOuput : EventTypesFromBTLogBusinessTransactionOuputGenerated
    { }
}
