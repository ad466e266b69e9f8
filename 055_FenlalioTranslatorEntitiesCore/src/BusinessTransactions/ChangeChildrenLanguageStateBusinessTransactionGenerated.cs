/*
 * Generated base for the child language state transaction: it fixes the transaction name, holds
 * the typed Input and Output, and books the credit event. ExecuteInternal is not overridden here;
 * the concrete subclass supplies it and sets Output itself.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
 
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class ChangeChildrenLanguageStateBusinessTransactionGenerated : CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// The other constructor lets a subclass choose the name and billing flag; both call
        /// SetEventInfo.
        /// </summary>
        public ChangeChildrenLanguageStateBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.ChangeChildrenLanguageState", applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public ChangeChildrenLanguageStateBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Input/Output
        public ChangeChildrenLanguageStateBusinessTransactionInput Input { get; set; }

        public ChangeChildrenLanguageStateBusinessTransactionOuput Output { get; set; } 
        #endregion

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction Name plus Event, and the detail falls back to
            // UniqueId when CreditInfoDetail is null, empty or whitespace.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
