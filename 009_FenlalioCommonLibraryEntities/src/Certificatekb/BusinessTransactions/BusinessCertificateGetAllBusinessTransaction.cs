/*
 * Concrete transaction that fetches all business certificates. It adds no logic of its own: Input,
 * Output and the execution steps come from the generated base, and this class only offers three
 * ways to construct one.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    //
    // Begin Framework Partial Class Implementation
    //

    public class BusinessCertificateGetAllBusinessTransaction : BusinessCertificateGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the base class's default transaction name and non-billable setting.
        /// </summary>
        public BusinessCertificateGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Runs under the parent transaction's application, session and process info, and
        /// dereferences parent, so it must not be null.
        /// </summary>
        public BusinessCertificateGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        /// <summary>
        /// Lets the caller choose the transaction name and whether it is billable.
        /// </summary>
        public BusinessCertificateGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
    }


    //
    // End Framework Partial Class Implementation
    //
}
