/*
 * Reads all mail messages through the MailMessage repository inside the BusinessTransaction
 * framework. A caller fills Input. ExecuteInternal then puts the repository's list into a new
 * Output. CreditQueueManagement reports the run to the credit helper under the transaction's name.
 * Input and output are each split into a generated partial base and an empty subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class MailMessageGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to CommonLibrary.Communications.MailMessageGetAll and passes false for
        /// billing.
        /// </summary>
        public MailMessageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.MailMessageGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MailMessageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public MailMessageGetAllBusinessTransactionInput Input { get; set; }
        public MailMessageGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before the transaction runs, or reading GetAuditFields throws. Output
        /// is replaced on every run, so results from an earlier run are dropped.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MailMessageGetAllBusinessTransactionOuput();
            Output.QueryResult = MailMessageGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail is null, empty or only whitespace, the unique id's string is
            // used instead, so the credit event always gets a label.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // With the default name, the event is reported as
            // CommonLibrary.Communications.MailMessageGetAllEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class MailMessageGetAllBusinessTransactionInputGenerated 
    {
        public bool? GetAuditFields { get; set; }
    }

    public class MailMessageGetAllBusinessTransactionInput: MailMessageGetAllBusinessTransactionInputGenerated 
    {

    }

    public partial class MailMessageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MailMessage> QueryResult { get; set; }
    }

    public class MailMessageGetAllBusinessTransactionOuput : MailMessageGetAllBusinessTransactionOuputGenerated
    {
    }
}
