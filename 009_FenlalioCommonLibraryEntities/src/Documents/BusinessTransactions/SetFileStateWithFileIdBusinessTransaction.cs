/*
 * Concrete transaction class built on its generated base, with three ways to construct it: from
 * explicit application, session and process info, from a parent transaction whose context it
 * reuses, or with a caller-chosen name and billing flag.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SetFileStateWithFileId receives the SetFileStateWithFileIdBusinessTransactionInput and will output SetFileStateWithFileIdBusinessTransactionOutput
    /// </summary>
    public class SetFileStateWithFileIdBusinessTransaction : SetFileStateWithFileIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Forwards the three context objects unchanged to the generated base.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's ApplicationInfo, SessionInfo and ProcessInfo so this transaction runs
        /// in the parent's context; the parent must not be null, because its properties are read
        /// here.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and whether it is billable.
        /// </summary>
        public SetFileStateWithFileIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
