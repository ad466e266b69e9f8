/*
 * Concrete transaction that creates, updates and deletes FenlalioReceiverPackageOwner records. The
 * generated base does the saving; these constructors only pick the name, the context and the
 * billing flag.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageOwnerBusinessTransaction : CUDFenlalioReceiverPackageOwnerBusinessTransactionGenerated
    {
        public CUDFenlalioReceiverPackageOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes only the parent's application, session and process info. The name stays the fixed
        /// default and billing stays off.
        /// </summary>
        public CUDFenlalioReceiverPackageOwnerBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageOwnerBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
