/*
 * Concrete transaction for creating, updating and deleting FenlalioReceiverPackageSender records.
 * The saving logic is inherited; these constructors only decide the name, the context and the
 * billing flag.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageSenderBusinessTransaction : CUDFenlalioReceiverPackageSenderBusinessTransactionGenerated
    {
        public CUDFenlalioReceiverPackageSenderBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info while keeping the base class's
        /// fixed name and its non-billable setting.
        /// </summary>
        public CUDFenlalioReceiverPackageSenderBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageSenderBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
