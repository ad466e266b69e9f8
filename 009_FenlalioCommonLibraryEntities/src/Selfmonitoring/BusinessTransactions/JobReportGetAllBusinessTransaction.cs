using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Public entry point for listing every job report. All query logic sits in the generated base.
    /// </summary>
    public class JobReportGetAllBusinessTransaction : JobReportGetAllBusinessTransactionGenerated
    {
        // Do not remove this constructor!!
        public JobReportGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
        
        // Do not remove this constructor!!
        public JobReportGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
                            
        // Do not remove this constructor!!
        public JobReportGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }       
    }
}
