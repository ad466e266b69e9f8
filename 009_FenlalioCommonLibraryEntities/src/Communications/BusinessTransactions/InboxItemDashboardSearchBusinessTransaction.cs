/*
 * Instantiable form of the inbox dashboard search transaction. Every constructor delegates to the
 * generated base, whose constructors already call SetEventInfo, and then calls it once more.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class InboxItemDashboardSearchBusinessTransaction : 
			InboxItemDashboardSearchBusinessTransactionGenerated
    {
        public InboxItemDashboardSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        { 
			SetEventInfo();
        }

        /// <summary>
        /// Takes only the three context objects from parent, so the child still uses the base's
        /// fixed name and is not billable. Parent must not be null.
        /// </summary>
        public InboxItemDashboardSearchBusinessTransaction(BusinessTransaction parent) : 
            base(parent.ApplicationInfo,  parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public InboxItemDashboardSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { 		
			SetEventInfo();
        }
      
    }
}
