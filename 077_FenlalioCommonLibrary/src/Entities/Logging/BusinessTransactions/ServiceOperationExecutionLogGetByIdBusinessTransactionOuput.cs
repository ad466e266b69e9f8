/*
 * Empty subclass used as the Output of the by-id execution log read. It adds nothing to its
 * generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class ServiceOperationExecutionLogGetByIdBusinessTransactionOuput : ServiceOperationExecutionLogGetByIdBusinessTransactionOuputGenerated
    {
    }
}
