/*
 * Concrete input for OrderByClauseGetAll; it inherits GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetAllBusinessTransactionInput : OrderByClauseGetAllBusinessTransactionInputGenerated
    {
        public OrderByClauseGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}
