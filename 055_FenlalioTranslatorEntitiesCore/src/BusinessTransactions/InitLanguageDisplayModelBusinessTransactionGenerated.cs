/*
 * Generated base of the language display transaction. It supplies the default name
 * "Translator.Core.InitLanguageDisplayModel" with billing off, and the typed Input and Output
 * properties that ExecuteInternal in the subclass reads and writes. It also supplies credit
 * handling. When the transaction's CreditQueueManagement override is invoked, it credits an event
 * derived from the transaction name. The detail is CreditInfoDetail, or the UniqueId when that is
 * blank.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitLanguageDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitLanguageDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                    SessionInfo sessionInfo,
                                                                    ProcessInfo processInfo)
            : base("Translator.Core.InitLanguageDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Used when a caller supplies its own name and billable flag.
        /// </summary>
        public InitLanguageDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                    SessionInfo sessionInfo,
                                                                    ProcessInfo processInfo,
                                                                    bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitLanguageDisplayModelBusinessTransactionInput Input { get; set; }

        public InitLanguageDisplayModelBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
