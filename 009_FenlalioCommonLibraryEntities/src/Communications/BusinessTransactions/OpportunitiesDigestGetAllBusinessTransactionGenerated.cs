/*
 * Reads all opportunities-digest records from the OpportunitiesDigest repository as a
 * BusinessTransaction. Input must be filled in before the run. ExecuteInternal places the
 * repository's CustomList in a new Output. CreditQueueManagement passes the parameterization,
 * company code and user code to the credit helper, together with an event name taken from the
 * transaction name. The input and output types use generated partial bases with empty subclasses.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OpportunitiesDigestGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Gives the transaction the fixed name
        /// CommonLibrary.Communications.OpportunitiesDigestGetAll with billing off.
        /// </summary>
        public OpportunitiesDigestGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.OpportunitiesDigestGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass choose its own name and billing flag.
        /// </summary>
        public OpportunitiesDigestGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public OpportunitiesDigestGetAllBusinessTransactionInput Input { get; set; }
        public OpportunitiesDigestGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// If Input is null, reading GetAuditFields throws. Output is recreated on each run, so
        /// earlier results are not kept.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new OpportunitiesDigestGetAllBusinessTransactionOuput();
            Output.QueryResult = OpportunitiesDigestGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // If CreditInfoDetail is null, empty or only whitespace, UniqueId.ToString() becomes
            // the credit detail. Otherwise the detail is kept as given.
            var creditInfo = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            // With the default name, the event is
            // CommonLibrary.Communications.OpportunitiesDigestGetAllEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditInfo);
        }
    }

    public partial class OpportunitiesDigestGetAllBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// Passed to the repository unchanged, including when it is null.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class OpportunitiesDigestGetAllBusinessTransactionInput: OpportunitiesDigestGetAllBusinessTransactionInputGenerated 
    {

    }

    public partial class OpportunitiesDigestGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<OpportunitiesDigest> QueryResult { get; set; }
    }

    public class OpportunitiesDigestGetAllBusinessTransactionOuput : OpportunitiesDigestGetAllBusinessTransactionOuputGenerated
    {
    }
}
