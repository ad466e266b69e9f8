using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Public entry point for a job log search. The constructor set mirrors the other
    /// selfmonitoring transactions, so callers can build it directly or from a parent transaction.
    /// </summary>
    public class JobLogSearchQueryBusinessTransaction : JobLogSearchQueryBusinessTransactionGenerated
    {
        // Do not remove this constructor!!
        public JobLogSearchQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
        
        // Do not remove this constructor!!
        public JobLogSearchQueryBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
                            
        // Do not remove this constructor!!
        public JobLogSearchQueryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }       
    }
}
