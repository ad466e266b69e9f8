/*
 * Concrete transaction that runs the outbox-item dashboard search. Its constructors pass context
 * and naming to the base class, which runs the search and credit logic, and then call SetEventInfo
 * again.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemDashboardSearchBusinessTransaction : OutboxItemDashboardSearchBusinessTransactionGenerated
    {
#region Constructor
        public OutboxItemDashboardSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base( applicationInfo, sessionInfo, processInfo)
        {
            // Uses the default name and isBillable false from the base constructor.
            SetEventInfo();
        }
        
        /// <summary>
        /// Child transaction that shares the parent's application, session and process info; a null
        /// parent throws NullReferenceException.
        /// </summary>
        public OutboxItemDashboardSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Replaces the default name and the isBillable false set by the three-argument path.
        /// </summary>
        public OutboxItemDashboardSearchBusinessTransaction(string btName, 
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base( btName, applicationInfo, sessionInfo, processInfo,  isBillable)
        {
            SetEventInfo();
        }
#endregion
    }
}
