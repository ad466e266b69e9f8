/*
 * Extends BusinessTransactionOutput with a single QueryResult property that holds one
 * QueryResultRowItem, or null until it is set.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class QueryResultRowItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public QueryResultRowItem QueryResult { get; set; }
    }
}
