/*
 * Loads one notice-company record by id through the NoticeCompany repository. The caller's Input
 * gives the Id and an optional audit flag. ExecuteInternal places the single result in a new
 * Output. CreditQueueManagement reports the run as a credit event. Input and output each combine a
 * generated partial base with an empty subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class NoticeCompanyGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the name CommonLibrary.Communications.NoticeCompanyGetById and marks the
        /// transaction not billable.
        /// </summary>
        public NoticeCompanyGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.NoticeCompanyGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NoticeCompanyGetByIdBusinessTransactionInput Input { get; set; }
        public NoticeCompanyGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be non-null because Id and GetAuditFields are read from it. A new Output
        /// replaces any earlier one.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NoticeCompanyGetByIdBusinessTransactionOuput();
            Output.QueryResult = NoticeCompanyGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // A blank or null CreditInfoDetail falls back to the unique id's string, so each
            // credit event gets a detail value.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // The default name gives the event
            // CommonLibrary.Communications.NoticeCompanyGetByIdEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class NoticeCompanyGetByIdBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Stays 0 if the caller never sets it, and 0 is passed to GetById unchanged.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }

    public class NoticeCompanyGetByIdBusinessTransactionInput: NoticeCompanyGetByIdBusinessTransactionInputGenerated 
    {

    }

    public partial class NoticeCompanyGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public NoticeCompany QueryResult { get; set; }
    }

    public class NoticeCompanyGetByIdBusinessTransactionOuput : NoticeCompanyGetByIdBusinessTransactionOuputGenerated
    {
    }
}
