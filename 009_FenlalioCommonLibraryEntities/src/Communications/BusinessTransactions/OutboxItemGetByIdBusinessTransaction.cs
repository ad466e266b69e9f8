/*
 * Concrete transaction that fetches one outbox item by numeric id. Its constructors route context
 * and naming to the base class, which does the lookup and credit reporting, and each ends by
 * calling SetEventInfo again.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByIdBusinessTransaction : OutboxItemGetByIdBusinessTransactionGenerated
    {
#region Constructor
        /// <summary>
        /// Gets the default name and isBillable false.
        /// </summary>
        public OutboxItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base( applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Child transaction in the parent's application, session and process context; a null
        /// parent throws NullReferenceException.
        /// </summary>
        public OutboxItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Lets the caller pick the name and billability instead of the defaults.
        /// </summary>
        public OutboxItemGetByIdBusinessTransaction(string btName, 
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
