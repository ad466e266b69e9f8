/*
 * GetById transaction for CertificatesField. Execution reads Input.Id and Input.GetAuditFields,
 * asks the repository for that single entity and stores it as Output.QueryResult. Input must be
 * assigned first.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class CertificatesFieldGetByIdBusinessTransaction : CertificatesFieldGetByIdBusinessTransactionGenerated
    {
        public CertificatesFieldGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CertificatesFieldGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Only this overload can rename or bill the transaction. The others set isBillable to
        /// false and use the name FenlalioReceiver.Tsaproxy.CertificatesFieldGetById.
        /// </summary>
        public CertificatesFieldGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
