/*
 * Concrete input for NieLovItemGetById; it inherits Id and GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetByIdBusinessTransactionInput : NieLovItemGetByIdBusinessTransactionInputGenerated
    {
        public NieLovItemGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}
