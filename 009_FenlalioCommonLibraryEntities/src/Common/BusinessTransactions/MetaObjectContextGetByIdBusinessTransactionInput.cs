/*
 * Empty public input type; all its properties come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextGetByIdBusinessTransactionInput: MetaObjectContextGetByIdBusinessTransactionInputGenerated
    {
    }
}
