using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Public entry point for reading one job log by id. All query logic sits in the generated
    /// base; this class only supplies the constructors.
    /// </summary>
    public class JobLogGetByIdBusinessTransaction : JobLogGetByIdBusinessTransactionGenerated
    {
        // Do not remove this constructor!!
        public JobLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
        
        // Do not remove this constructor!!
        public JobLogGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }
                            
        // Do not remove this constructor!!
        public JobLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }       
    }
}
