/*
 * Concrete input for NieLovDefinitionGetAll; it inherits GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetAllBusinessTransactionInput : NieLovDefinitionGetAllBusinessTransactionInputGenerated
    {
        public NieLovDefinitionGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}
