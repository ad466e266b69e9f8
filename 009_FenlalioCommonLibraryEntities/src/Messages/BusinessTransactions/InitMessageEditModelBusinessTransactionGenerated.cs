/*
 * Abstract base for the message edit-model transaction. It registers under a fixed name as
 * non-billable unless a subclass supplies its own name and billing flag. It also holds typed Input
 * and Output and reports credit events for the queue.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class InitMessageEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitMessageEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.InitMessageEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitMessageEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public InitMessageEditModelBusinessTransactionInput Input { get; set; }
        public InitMessageEditModelBusinessTransactionOuput Output { get; set; }

        #endregion
        #region Protected Methods

        /// <summary>
        /// The event name is Name plus "Event", so a name "X" gives "XEvent". The detail is
        /// CreditInfoDetail when it is not blank, and otherwise the transaction's UniqueId as a
        /// string.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }


        #endregion
    }
}
