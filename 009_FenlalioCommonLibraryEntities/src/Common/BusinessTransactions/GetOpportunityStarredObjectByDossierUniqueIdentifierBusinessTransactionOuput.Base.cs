/*
 * Unlike the list-based outputs, QueryResult is one result-set object, and it stays null until
 * ExecuteInternal assigns the repository's return.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet QueryResult { get; set; }
    }
}
