/*
 * Builds the lookup of a single resume digest item. The generated base hands Input.Id and
 * Input.GetAuditFields to the repository's GetById and stores whatever comes back, including null,
 * in Output.QueryResult. This class only adds constructors that pick the name, billing flag and
 * context.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
	/// </summary>
	public class ResumeDigestItemGetByIdBusinessTransaction : ResumeDigestItemGetByIdBusinessTransactionGenerated
	{
        /// <summary>
        /// Keeps the base's fixed transaction name and non-billable flag.
        /// </summary>
        public ResumeDigestItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from an enclosing transaction. Passing a null parent throws before the
        /// base runs.
        /// </summary>
        public ResumeDigestItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Caller-supplied name and billable flag override the base defaults.
        /// </summary>
        public ResumeDigestItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
