/*
 * Concrete business certificate receiver transaction that callers create directly. Saving, the
 * default name and credit reporting all come from the generated base it extends. Each constructor
 * only forwards its arguments to that base and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction create, updates or delets business certificate receivers.</summary>
    public class CUDBusinessCertificateReceiverBusinessTransaction : CUDBusinessCertificateReceiverBusinessTransactionGenerated
    {
        public CUDBusinessCertificateReceiverBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that runs under the parent's application, session and process
        /// info.
        /// </summary>
        public CUDBusinessCertificateReceiverBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses a caller-chosen transaction name and billing flag instead of the base defaults.
        /// </summary>
        public CUDBusinessCertificateReceiverBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
