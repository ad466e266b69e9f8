/*
 * Adds QueryResult, which holds the single WhereClause that
 * WhereClauseGenerated.Repository.GetById returns.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public WhereClause QueryResult { get; set; }
    }
}
