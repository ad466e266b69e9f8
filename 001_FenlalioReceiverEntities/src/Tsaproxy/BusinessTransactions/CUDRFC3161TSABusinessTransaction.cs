/*
 * Create/update/delete transaction for RFC3161TSA entities. It follows the same flow as the
 * CertificatesField one: one save covers creates, updates and removed ids. An empty or null input
 * list leaves its Output list null.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class CUDRFC3161TSABusinessTransaction : CUDRFC3161TSABusinessTransactionGenerated
    {
        public CUDRFC3161TSABusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDRFC3161TSABusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// btName replaces the default transaction name, and CreditQueueManagement builds its event
        /// name from it: "X" credits event "XEvent".
        /// </summary>
        public CUDRFC3161TSABusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
