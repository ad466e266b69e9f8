/*
 * Concrete transaction that reads every message box. It adds only constructors; the query and
 * credit handling come from the generated base, and each constructor calls SetEventInfo once the
 * base constructor has run.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    #region 3) BT flow
    #region MessageBoxGetAll

    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class MessageBoxGetAllBusinessTransaction : MessageBoxGetAllBusinessTransactionGenerated
    {
        public MessageBoxGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child form reuses the parent's context through the base's three-argument
        /// constructor. That constructor applies the default transaction name and marks the
        /// transaction as not billable.
        /// </summary>
        public MessageBoxGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageBoxGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion
    #endregion

}
