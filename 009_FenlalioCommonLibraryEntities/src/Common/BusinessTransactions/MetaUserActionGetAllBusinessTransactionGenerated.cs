/*
 * Reads every MetaUserAction from the generated repository and reports the call to the credit
 * helper. The caller sets Input, whose only setting is the audit-fields flag. The override stores
 * the repository list in a new Output, and CreditQueueManagement sends the transaction name and a
 * detail string.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract partial class MetaUserActionGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public MetaUserActionGetAllBusinessTransactionGenerated(
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaUserActionGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaUserActionGetAllBusinessTransactionGenerated(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public MetaUserActionGetAllBusinessTransactionInput Input { get; set; }

        public MetaUserActionGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, because GetAuditFields is read from it without a check.
        /// Output is replaced on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MetaUserActionGetAllBusinessTransactionOuput();
            Output.QueryResult = MetaUserActionGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Under the default constructor the event name is
        /// "CommonLibrary.Common.MetaUserActionGetAllEvent". The detail is CreditInfoDetail, or
        /// UniqueId as text when that is null or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Used by credits EventCreditManagementHelper will handle what credits this event can consume
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.
                CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event",
                Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);            
        }
    }
}
