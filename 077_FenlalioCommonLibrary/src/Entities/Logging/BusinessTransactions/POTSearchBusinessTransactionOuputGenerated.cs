using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /// <summary>
    /// Output base for the paged search. It holds the list of result rows.
    /// </summary>
    public class POTSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of query result set defined for the following business transaction.
        /// </summary>
        /// 
        public CustomList<POTSearchQueryResultSet> QueryResult { get; set; }
    }
}
