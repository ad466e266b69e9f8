/*
 * Builds the resume digest lookup by Id. This class only adds constructors, and the generated base
 * supplies the repository query and the credit step. Each constructor runs SetEventInfo after its
 * base, and the caller sets Input before execution.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction ResumeDigestGetById. Get a digest of data for a single resume query.</para>
	/// </summary>
	public class ResumeDigestGetByIdBusinessTransaction : ResumeDigestGetByIdBusinessTransactionGenerated
	{
        /// <summary>
        /// Keeps the base's fixed transaction name and its non-billable flag.
        /// </summary>
        public ResumeDigestGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info. A null parent throws while
        /// the base arguments are evaluated, before any base code runs.
        /// </summary>
        public ResumeDigestGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and billable flag instead of the base
        /// defaults.
        /// </summary>
        public ResumeDigestGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
