/*
 * A single QueryParameters object that ExecuteInternal passes to the repository whole; its
 * contents are not checked here.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInputGenerated
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters QueryParameters { get; set; }

    }
}
