/*
 * Concrete input for NieLovDefinitionGetById; it inherits Id and GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetByIdBusinessTransactionInput : NieLovDefinitionGetByIdBusinessTransactionInputGenerated
    {
        public NieLovDefinitionGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}
