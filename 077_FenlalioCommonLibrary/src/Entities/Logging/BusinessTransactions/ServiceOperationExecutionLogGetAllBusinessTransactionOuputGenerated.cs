/*
 * Holds every ServiceOperationExecutionLog returned by the repository's GetAll. The read-all
 * transaction sets it once per run, unfiltered.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class ServiceOperationExecutionLogGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public CustomList<ServiceOperationExecutionLog> QueryResult { get; set; }
 
    }
}
