/*
 * Calls the Language repository's DeleteLanguagesByParentLanguageIds with Input.Ids and
 * Input.GetAuditFields, and puts whatever it returns into Output.QueryResult. Input must be
 * assigned before execution, or reading its properties throws. CreditQueueManagement reports the
 * run to the credit helper under the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class DeleteLanguagesByParentLanguageIdsBusinessTransactionGenerated : BusinessTransaction
    {

        public DeleteLanguagesByParentLanguageIdsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.DeleteLanguagesByParentLanguageIds", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public DeleteLanguagesByParentLanguageIdsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public DeleteLanguagesByParentLanguageIdsBusinessTransactionInput Input { get; set; }

        public DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput Output { get; set; }

        #endregion

        protected override void ExecuteInternal()
        {

            // A new Output is assigned before the repository call, so if the call throws, Output
            // exists with QueryResult left unset.
            Output = new DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput();
            Output.QueryResult = LanguageGenerated.Repository.DeleteLanguagesByParentLanguageIds(Input.Ids, Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // The default name gives the event
            // "Translator.Core.DeleteLanguagesByParentLanguageIdsEvent". A null, empty or
            // whitespace CreditInfoDetail is replaced by the UniqueId string.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
