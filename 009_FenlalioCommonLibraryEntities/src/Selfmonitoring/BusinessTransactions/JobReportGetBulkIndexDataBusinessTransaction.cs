using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Concrete bulk-index transaction for job reports. It adds only constructors; all index
    /// settings live in the generated base.
    /// </summary>
    public class JobReportGetBulkIndexDataBusinessTransaction : JobReportGetBulkIndexDataBusinessTransactionGenerated
    {
        // Do not remove this constructor!!
        public JobReportGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
        
        // Do not remove this constructor!!
        public JobReportGetBulkIndexDataBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
                            
        // Do not remove this constructor!!
        public JobReportGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }       
    }
}
