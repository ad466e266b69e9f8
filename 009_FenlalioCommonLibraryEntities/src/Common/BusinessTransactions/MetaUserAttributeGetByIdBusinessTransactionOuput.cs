/*
 * Empty public output type; QueryResult comes from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaUserAttributeGetByIdBusinessTransactionOuput: MetaUserAttributeGetByIdBusinessTransactionOuputGenerated
    {
    }
}
