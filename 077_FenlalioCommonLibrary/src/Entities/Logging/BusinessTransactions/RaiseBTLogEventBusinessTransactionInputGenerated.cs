/*
 * Holds the BTLog list that the log-event transaction stamps and saves. If it is left null, the
 * run records an error.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class RaiseBTLogEventBusinessTransactionInputGenerated
    {
        public CustomList<BTLog> ListOfBTLogs { get; set; }

    }
}
