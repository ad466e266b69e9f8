/*
 * Empty public input type; its properties come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserActionGetByIdBusinessTransactionInput: MetaUserActionGetByIdBusinessTransactionInputGenerated
    {
    }
}
