/*
 * Empty subclass carrying the audit-field flag for reading all execution logs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ServiceOperationExecutionLogGetAllBusinessTransactionInput : ServiceOperationExecutionLogGetAllBusinessTransactionInputGenerated
   {
   }
}
