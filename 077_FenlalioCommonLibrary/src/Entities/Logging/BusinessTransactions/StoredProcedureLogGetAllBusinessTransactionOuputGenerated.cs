/*
 * Holds every StoredProcedureLog returned by the repository's GetAll. The read-all transaction
 * sets it once per run, unfiltered.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class StoredProcedureLogGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public CustomList<StoredProcedureLog> QueryResult { get; set; }
 
    }
}
