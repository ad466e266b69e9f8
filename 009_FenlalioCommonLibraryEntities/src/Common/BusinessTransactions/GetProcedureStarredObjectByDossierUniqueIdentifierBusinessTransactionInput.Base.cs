/*
 * One QueryParameters object carries all the lookup arguments; ExecuteInternal hands it to the
 * repository as it is, without a null check.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInputGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParameters QueryParameters { get; set; }

    }
}
