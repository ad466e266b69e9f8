/*
 * Runs a MetaObjectContext search through the generated repository and reports the call to the
 * credit helper. The caller fills Input.QueryParameters. The override stores the repository's
 * result list in a new Output, and CreditQueueManagement sends the transaction name and a detail
 * string.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract partial class MetaObjectContextSearchBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public MetaObjectContextSearchBusinessTransactionGenerated(
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaObjectContextSearchBusinessTransactionGenerated(
            string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public MetaObjectContextSearchBusinessTransactionInput Input { get; set; }

        public MetaObjectContextSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set beforehand. QueryParameters goes to the repository as it is, with no
        /// check here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MetaObjectContextSearchBusinessTransactionOuput();
            Output.QueryResult = MetaObjectContextGenerated.Repository.MetaObjectContextSearch(Input.QueryParameters);
        }

        /// <summary>
        /// Sends Name plus "Event" as the event name, for example
        /// "CommonLibrary.Common.MetaObjectContextSearchEvent" under the default constructor. The
        /// detail falls back to UniqueId as text when CreditInfoDetail is null or whitespace.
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
