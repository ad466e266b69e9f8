/*
 * Concrete input for OrderByClauseGetById; it inherits Id and GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetByIdBusinessTransactionInput : OrderByClauseGetByIdBusinessTransactionInputGenerated
    {
        public OrderByClauseGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}
