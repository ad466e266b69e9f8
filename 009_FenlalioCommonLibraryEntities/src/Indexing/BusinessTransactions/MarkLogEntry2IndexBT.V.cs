using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /// <summary>
    /// Hand-written side of the mark-log-entry transaction; each constructor calls SetEventInfo
    /// after the base constructor has set the context.
    /// </summary>
    public class MarkLogEntry2IndexBusinessTransaction : MarkLogEntry2IndexBusinessTransactionGenerated
    {
        public MarkLogEntry2IndexBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info so the nested call is recorded
        /// under the same context.
        /// </summary>
        public MarkLogEntry2IndexBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
            //This is for calls that are made within the active context of another parent BT - use this to maintain records and transaction integrity.
        }
        public MarkLogEntry2IndexBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
