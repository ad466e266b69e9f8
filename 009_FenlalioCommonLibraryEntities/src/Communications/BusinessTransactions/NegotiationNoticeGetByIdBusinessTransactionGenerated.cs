/*
 * Fetches one negotiation notice by id from the NegotiationNotice repository. Input supplies the
 * Id and an optional audit flag. ExecuteInternal stores the single result in a new Output.
 * CreditQueueManagement then sends a credit event built from the transaction name. The input and
 * output types are generated partial bases, each with an empty subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class NegotiationNoticeGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the name to CommonLibrary.Communications.NegotiationNoticeGetById and makes the
        /// transaction not billable.
        /// </summary>
        public NegotiationNoticeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.NegotiationNoticeGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public NegotiationNoticeGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NegotiationNoticeGetByIdBusinessTransactionInput Input { get; set; }
        public NegotiationNoticeGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, because both Id and GetAuditFields are read from it.
        /// Output is replaced with a new instance on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new NegotiationNoticeGetByIdBusinessTransactionOuput();
            Output.QueryResult = NegotiationNoticeGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail has no visible characters, the transaction's unique id is used
            // as the credit detail.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // With the default name, the event is called
            // CommonLibrary.Communications.NegotiationNoticeGetByIdEvent, and Name itself is
            // passed alongside it.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class NegotiationNoticeGetByIdBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Defaults to 0 when not set, and that value goes straight to GetById.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }

    public class NegotiationNoticeGetByIdBusinessTransactionInput: NegotiationNoticeGetByIdBusinessTransactionInputGenerated 
    {

    }

    public partial class NegotiationNoticeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public NegotiationNotice QueryResult { get; set; }
    }

    public class NegotiationNoticeGetByIdBusinessTransactionOuput : NegotiationNoticeGetByIdBusinessTransactionOuputGenerated
    {
    }
}
