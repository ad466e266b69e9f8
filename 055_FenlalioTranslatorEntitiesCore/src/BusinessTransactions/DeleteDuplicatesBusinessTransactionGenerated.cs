/*
 * Calls the SentenceValue repository's DeleteDuplicates with Input.LanguageId and the nullable
 * Input.GetAuditFields, and stores the returned SentenceValue list in Output.QueryResult. Input
 * must be set before execution. CreditQueueManagement reports the run to the credit helper under
 * the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class DeleteDuplicatesBusinessTransactionGenerated : BusinessTransaction
    {

        public DeleteDuplicatesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.DeleteDuplicates", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public DeleteDuplicatesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public DeleteDuplicatesBusinessTransactionInput Input { get; set; }

        public DeleteDuplicatesBusinessTransactionOuput Output { get; set; }

        #endregion

        protected override void ExecuteInternal()
        {

            // Output is created before the repository call, so if that call throws, Output still
            // exists but its QueryResult is null.
            Output = new DeleteDuplicatesBusinessTransactionOuput();
            Output.QueryResult = SentenceValueGenerated.Repository.DeleteDuplicates(Input.LanguageId, Input.GetAuditFields);

        }

        protected override void CreditQueueManagement()
        {
            // The default name gives the event "Translator.Core.DeleteDuplicatesEvent". When
            // CreditInfoDetail is null or whitespace, the UniqueId text is sent instead.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
