/*
 * Concrete transaction that creates, updates and deletes FenlalioReceiverPackageDestination
 * records. All of the persistence work sits in the generated base class; these constructors only
 * decide how the name, the context and the billing flag are supplied.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageDestinationBusinessTransaction : CUDFenlalioReceiverPackageDestinationBusinessTransactionGenerated
    {
        public CUDFenlalioReceiverPackageDestinationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process info from an existing parent transaction.
        /// The name and the non-billable flag still come from the base class's fixed defaults, not
        /// from the parent.
        /// </summary>
        public CUDFenlalioReceiverPackageDestinationBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDFenlalioReceiverPackageDestinationBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
