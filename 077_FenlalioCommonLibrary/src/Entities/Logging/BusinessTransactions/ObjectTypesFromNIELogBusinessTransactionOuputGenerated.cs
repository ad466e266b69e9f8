using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /// <summary>
    /// Output base. Its result list is filled by the transaction's execution.
    /// </summary>
    public class ObjectTypesFromNIELogBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of query result set defined for the following business transaction.
        /// </summary>
        /// 
        public CustomList<ObjectTypesFromNIELogQueryResultSet> QueryResult { get; set; }
    }
}
