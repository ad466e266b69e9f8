/*
 * GetAll transaction for CertificatesField. Execution creates a new Output and fills QueryResult
 * from the repository's GetAll, passing the nullable GetAuditFields flag from Input, so Input must
 * be set before running.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class CertificatesFieldGetAllBusinessTransaction : CertificatesFieldGetAllBusinessTransactionGenerated
    {
        public CertificatesFieldGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's context, keeps the default name and sets isBillable to false.
        /// </summary>
        public CertificatesFieldGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CertificatesFieldGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
