/*
 * Loads one MetaObjectContext by id from the generated repository and reports the call to the
 * credit helper. The caller sets Input first. The override puts the repository result in a new
 * Output, and CreditQueueManagement sends the transaction name and a detail string.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract partial class MetaObjectContextGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public MetaObjectContextGetByIdBusinessTransactionGenerated(
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaObjectContextGetByIdBusinessTransactionGenerated(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public MetaObjectContextGetByIdBusinessTransactionInput Input { get; set; }

        public MetaObjectContextGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, since it is read without a null check. Any result left by
        /// an earlier run is replaced.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MetaObjectContextGetByIdBusinessTransactionOuput();
            Output.QueryResult = MetaObjectContextGenerated.Repository.GetById(Input.Id,
                Input.GetAuditFields);
        }

        /// <summary>
        /// With the default constructor, Name is "CommonLibrary.Common.MetaObjectContextGetById",
        /// so the event name sent is that text plus "Event". The detail is CreditInfoDetail, or
        /// UniqueId as text when CreditInfoDetail is null or whitespace.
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
