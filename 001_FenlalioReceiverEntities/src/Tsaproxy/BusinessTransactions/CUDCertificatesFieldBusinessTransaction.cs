/*
 * Concrete create/update/delete transaction for CertificatesField. On execution, the base merges
 * creates and updates into one entity list and adds delete ids as removed ids. It saves everything
 * in a single repository call, then copies the create and update lists into Output. Input must be
 * assigned first.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class CUDCertificatesFieldBusinessTransaction : CUDCertificatesFieldBusinessTransactionGenerated
    {
        public CUDCertificatesFieldBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs with the parent's application, session and process context. A null parent throws
        /// before the base constructor runs.
        /// </summary>
        public CUDCertificatesFieldBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDCertificatesFieldBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
