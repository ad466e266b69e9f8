/*
 * Concrete certificate drivers transaction that adds no behaviour of its own. Saving, naming and
 * credit reporting all come from the generated base. Every constructor forwards to that base and
 * then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction create, updates or delets certificate drivers.</summary>
    public class CUDCertificateDriversBusinessTransaction : CUDCertificateDriversBusinessTransactionGenerated
    {
        public CUDCertificateDriversBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction form that reuses the parent's application, session and process info.
        /// </summary>
        public CUDCertificateDriversBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen name and billing flag in place of the base defaults.
        /// </summary>
        public CUDCertificateDriversBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
