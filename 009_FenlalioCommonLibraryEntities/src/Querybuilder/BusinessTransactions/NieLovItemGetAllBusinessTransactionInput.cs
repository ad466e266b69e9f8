/*
 * Concrete input for NieLovItemGetAll; it inherits GetAuditFields and adds nothing.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetAllBusinessTransactionInput : NieLovItemGetAllBusinessTransactionInputGenerated
    {
        public NieLovItemGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}
