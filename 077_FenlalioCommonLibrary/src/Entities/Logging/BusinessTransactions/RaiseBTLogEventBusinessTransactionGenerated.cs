/*
 * Base for the log-event transaction. It gives BusinessTransaction a fixed transaction name and a
 * non-billable flag, and it holds the Input the derived class reads and the Output that class
 * replaces on each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class RaiseBTLogEventBusinessTransactionGenerated : BusinessTransaction
    {
        public RaiseBTLogEventBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.RaiseBTLogEvent", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs before the derived constructor's own SetEventInfo call, so each construction
            // calls it at least twice.
            SetEventInfo();
        }


        public RaiseBTLogEventBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public RaiseBTLogEventBusinessTransactionInput Input { get; set; }
        public RaiseBTLogEventBusinessTransactionOuput Output { get; set; }
    }
}
