/*
 * Loads one MetaUserAttribute by id from the generated repository and reports the call to the
 * credit helper. The caller sets Input with the id and audit flag. The override stores the
 * repository result in a new Output, and CreditQueueManagement sends the transaction name and a
 * detail string.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract partial class MetaUserAttributeGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public MetaUserAttributeGetByIdBusinessTransactionGenerated(
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaUserAttributeGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaUserAttributeGetByIdBusinessTransactionGenerated(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public MetaUserAttributeGetByIdBusinessTransactionInput Input { get; set; }

        public MetaUserAttributeGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, since Id and GetAuditFields are read from it directly.
        /// Output is replaced on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MetaUserAttributeGetByIdBusinessTransactionOuput();
            Output.QueryResult = MetaUserAttributeGenerated.Repository.GetById(Input.Id,
                Input.GetAuditFields);
        }

        /// <summary>
        /// Under the default constructor the event name is
        /// "CommonLibrary.Common.MetaUserAttributeGetByIdEvent". The detail is CreditInfoDetail, or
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
