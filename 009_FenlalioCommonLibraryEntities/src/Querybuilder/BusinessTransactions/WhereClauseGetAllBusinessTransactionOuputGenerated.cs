/*
 * Adds QueryResult, which holds the CustomList of WhereClause items returned by
 * WhereClauseGenerated.Repository.GetAll for the transaction.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<WhereClause> QueryResult { get; set; }
    }
}
