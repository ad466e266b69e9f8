/*
 * Holds the single ServiceOperationExecutionLog that GetById returned for the requested id. It is
 * set once per run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class ServiceOperationExecutionLogGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public ServiceOperationExecutionLog QueryResult { get; set; }
 
    }
}
