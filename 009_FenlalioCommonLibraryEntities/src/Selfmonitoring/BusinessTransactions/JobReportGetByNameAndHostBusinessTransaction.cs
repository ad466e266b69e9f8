using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Public entry point for finding a job report by job name and host. All query logic sits in
    /// the generated base.
    /// </summary>
    public class JobReportGetByNameAndHostBusinessTransaction : JobReportGetByNameAndHostBusinessTransactionGenerated
    {
        // Do not remove this constructor!!
        public JobReportGetByNameAndHostBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
        
        // Do not remove this constructor!!
        public JobReportGetByNameAndHostBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
                            
        // Do not remove this constructor!!
        public JobReportGetByNameAndHostBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }       
    }
}
