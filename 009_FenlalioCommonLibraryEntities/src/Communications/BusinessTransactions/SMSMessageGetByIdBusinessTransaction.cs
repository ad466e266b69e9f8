/*
 * Builds the lookup of one SMS message by Id. The generated base performs the query and the credit
 * step, while this class only adds constructors that end in SetEventInfo.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction SMSMessageGetById. Get a sms message.</para>
	/// </summary>
	public class SMSMessageGetByIdBusinessTransaction : SMSMessageGetByIdBusinessTransactionGenerated
	{
        /// <summary>
        /// Keeps the base's fixed name and non-billable flag.
        /// </summary>
        public SMSMessageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies context from an enclosing transaction, and parent must not be null.
        /// </summary>
        public SMSMessageGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SMSMessageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
