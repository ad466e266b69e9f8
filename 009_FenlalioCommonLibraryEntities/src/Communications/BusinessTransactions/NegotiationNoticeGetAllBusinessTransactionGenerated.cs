/*
 * Returns all negotiation notices from the NegotiationNotice repository as a BusinessTransaction.
 * The caller provides Input. ExecuteInternal puts the repository's CustomList into a new Output.
 * CreditQueueManagement sends a credit event named after the transaction. Input and output are
 * each a generated partial base with an empty subclass on top.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class NegotiationNoticeGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes the fixed name CommonLibrary.Communications.NegotiationNoticeGetAll and false for
        /// billing.
        /// </summary>
        public NegotiationNoticeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.NegotiationNoticeGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass pick its own name and billing flag in place of the defaults above.
        /// </summary>
        public NegotiationNoticeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NegotiationNoticeGetAllBusinessTransactionInput Input { get; set; }
        public NegotiationNoticeGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A null Input makes the GetAuditFields read throw. Each run assigns a new Output, so a
        /// caller holding the old one does not see the new list.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NegotiationNoticeGetAllBusinessTransactionOuput();
            Output.QueryResult = NegotiationNoticeGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // A null, empty or whitespace-only CreditInfoDetail is replaced by
            // UniqueId.ToString(), so the credit helper never gets a blank detail from here.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // Under the default constructor, the event name is
            // CommonLibrary.Communications.NegotiationNoticeGetAllEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class NegotiationNoticeGetAllBusinessTransactionInputGenerated 
    {
        public bool? GetAuditFields { get; set; }
    }

    public class NegotiationNoticeGetAllBusinessTransactionInput: NegotiationNoticeGetAllBusinessTransactionInputGenerated 
    {

    }

    public partial class NegotiationNoticeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NegotiationNotice> QueryResult { get; set; }
    }

    public class NegotiationNoticeGetAllBusinessTransactionOuput : NegotiationNoticeGetAllBusinessTransactionOuputGenerated
    {
    }
}
