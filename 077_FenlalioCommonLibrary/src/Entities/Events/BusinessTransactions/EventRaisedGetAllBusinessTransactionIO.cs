using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Input of EventRaisedGetAll.
    /// </summary>
    public class EventRaisedGetAllBusinessTransactionInput
    {
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Output of EventRaisedGetAll; QueryResult stays null until the transaction runs.
    /// </summary>
    public class EventRaisedGetAllBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<EventRaised> QueryResult { get; set; }
    }
}
