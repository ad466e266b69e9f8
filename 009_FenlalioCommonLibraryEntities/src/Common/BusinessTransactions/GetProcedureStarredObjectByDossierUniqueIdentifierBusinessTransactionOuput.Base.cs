/*
 * QueryResult is a single result-set object rather than a CustomList, and it stays null until
 * ExecuteInternal assigns it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSet QueryResult { get; set; }
    }
}
