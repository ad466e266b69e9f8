/*
 * Concrete transaction that loads every outbox item. The constructors decide which name and
 * billability reach the base class, which does the query and credit work, and then call
 * SetEventInfo once more.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetAllBusinessTransaction : OutboxItemGetAllBusinessTransactionGenerated
    {
#region Constructor
        /// <summary>
        /// Uses the default name and isBillable false from the base constructor.
        /// </summary>
        public OutboxItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base( applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Inherits the parent's application, session and process context; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public OutboxItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Allows a name and billing flag other than the fixed defaults.
        /// </summary>
        public OutboxItemGetAllBusinessTransaction(string btName, 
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
