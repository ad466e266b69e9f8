/*
 * Builds the transaction that lists resume digest items. The generated base passes only
 * Input.GetAuditFields to the repository's GetAll and stores the returned list in
 * Output.QueryResult. The constructors here only choose how the name, billing flag and context are
 * set, and each ends with SetEventInfo.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
	/// </summary>
	public class ResumeDigestItemGetAllBusinessTransaction : ResumeDigestItemGetAllBusinessTransactionGenerated
	{
        /// <summary>
        /// Keeps the base's fixed transaction name and non-billable flag.
        /// </summary>
        public ResumeDigestItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the enclosing transaction's application, session and process info. A null parent
        /// throws before the base constructor runs.
        /// </summary>
        public ResumeDigestItemGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Caller-supplied name and billable flag replace the base defaults.
        /// </summary>
        public ResumeDigestItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
