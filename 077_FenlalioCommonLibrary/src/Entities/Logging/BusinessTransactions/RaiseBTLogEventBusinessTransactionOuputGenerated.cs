/*
 * Holds a log-event run's exception message. The list is created only on failure and is otherwise
 * null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class RaiseBTLogEventBusinessTransactionOuputGenerated: BusinessTransactionOutput
    {
        public CustomList<string> ErrorList { get; set; }
 
    }
}
