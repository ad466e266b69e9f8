/*
 * Empty subclass that takes its Id and audit flag from its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class QueryResultRowItemGetByIdBusinessTransactionInput : QueryResultRowItemGetByIdBusinessTransactionInputGenerated
    {
    }
}
