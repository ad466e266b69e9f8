/*
 * Builds the transaction that lists SMS messages. The generated base passes only
 * Input.GetAuditFields to the repository's GetAll and puts the list in Output.QueryResult. This
 * class adds only constructors, each followed by SetEventInfo.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction SMSMessageGetAll. Get a list of sms items, depending on the filter information.</para>
	/// </summary>
	public class SMSMessageGetAllBusinessTransaction : SMSMessageGetAllBusinessTransactionGenerated
	{
        /// <summary>
        /// Keeps the base's fixed transaction name and non-billable flag.
        /// </summary>
        public SMSMessageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the enclosing transaction's context, and a null parent throws before the base
        /// runs.
        /// </summary>
        public SMSMessageGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Caller-supplied name and billable flag replace the defaults.
        /// </summary>
        public SMSMessageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
