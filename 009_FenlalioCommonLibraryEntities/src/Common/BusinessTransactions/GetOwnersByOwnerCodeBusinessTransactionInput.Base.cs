/*
 * Holds the single QueryParameters object that ExecuteInternal passes to the repository without
 * checks.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetOwnersByOwnerCodeBusinessTransactionInputGenerated
    {
        public GetOwnersByOwnerCodeQueryParameters QueryParameters { get; set; }

    }
}
