/*
 * Loads one mail message by id through the MailMessage repository. A caller sets Input with an Id
 * and an optional audit flag. ExecuteInternal puts the repository's result into a new Output.
 * CreditQueueManagement then reports the run to the credit helper. The input and output types each
 * pair a generated partial base with an empty subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class MailMessageGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the name CommonLibrary.Communications.MailMessageGetById and marks the transaction
        /// not billable.
        /// </summary>
        public MailMessageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.MailMessageGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MailMessageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MailMessageGetByIdBusinessTransactionInput Input { get; set; }
        public MailMessageGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Reads Input.Id and Input.GetAuditFields, so Input must not be null. Output is recreated
        /// on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MailMessageGetByIdBusinessTransactionOuput();
            Output.QueryResult = MailMessageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId's string when CreditInfoDetail is null, empty or only
            // whitespace. For example, a detail of three spaces is replaced by the id.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // The event name adds "Event" to Name, giving
            // CommonLibrary.Communications.MailMessageGetByIdEvent under the default constructor.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class MailMessageGetByIdBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Left unassigned, this stays 0, and 0 is passed to GetById as is.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }

    public class MailMessageGetByIdBusinessTransactionInput: MailMessageGetByIdBusinessTransactionInputGenerated 
    {

    }

    public partial class MailMessageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public MailMessage QueryResult { get; set; }
    }

    public class MailMessageGetByIdBusinessTransactionOuput : MailMessageGetByIdBusinessTransactionOuputGenerated
    {
    }
}
