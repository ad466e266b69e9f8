/*
 * Empty subclass relying on the generated create, update and delete lists.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDLongValuePairBusinessTransactionInput : CUDLongValuePairBusinessTransactionInputGenerated
    {
    }
}
