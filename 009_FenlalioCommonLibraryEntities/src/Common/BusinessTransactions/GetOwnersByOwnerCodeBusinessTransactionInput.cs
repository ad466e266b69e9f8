/*
 * Empty subclass of the generated input, and the declared type of the transaction's Input
 * property.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetOwnersByOwnerCodeBusinessTransactionInput : GetOwnersByOwnerCodeBusinessTransactionInputGenerated
    {
    }
}
