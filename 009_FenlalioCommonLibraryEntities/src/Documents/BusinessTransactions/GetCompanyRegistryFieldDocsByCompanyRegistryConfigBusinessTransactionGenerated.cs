/*
 * Runs the DocumentGenerated repository's GetCompanyRegistryFieldDocsByCompanyRegistryConfig query
 * for one company id as a business transaction. ExecuteInternal passes Input.CompanyId to that
 * query and stores the result in a new Output, so Input must be assigned before execution. The
 * abstract class is built either with the fixed name
 * CommonLibrary.Documents.GetCompanyRegistryFieldDocsByCompanyRegistryConfig and no billing, or
 * with a name and billing flag chosen by the caller. CreditQueueManagement reports each run to the
 * credit helper under that name.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    /// <summary>BusinessTransactionGenerated GetCompanyRegistryFieldDocsByCompanyRegistryConfig </summary>
    public abstract class GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated : BusinessTransaction {    

        /// <summary>
        /// GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.Documents.GetCompanyRegistryFieldDocsByCompanyRegistryConfig", applicationInfo, sessionInfo, processInfo, false) {
            SetEventInfo();
        }

        /// <summary>
        /// GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated constructor 
        /// </summary>
        /// <param name="btName">Bt name</param>
        /// <param name="applicationInfo">Application info</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="processInfo">Process info</param>
        /// <param name="isBillable">Is Billable?</param>
        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            SetEventInfo();
        } 

        /// <summary>BT input</summary>
        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput Input{ get; set; }
        
        /// <summary>BT output</summary>
        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionOuput Output { get; set; }

        /// <summary>ExecuteInternal() </summary>
        protected override void ExecuteInternal() {
            // Output is recreated on each run, so an earlier result is replaced. A null Input
            // throws NullReferenceException at the next line.
            Output = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionOuput();
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.GetCompanyRegistryFieldDocsByCompanyRegistryConfig(Input.CompanyId);
        }

        /// <summary>CreditQueueManagement()</summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is Name plus "Event", for example
			// CommonLibrary.Documents.GetCompanyRegistryFieldDocsByCompanyRegistryConfigEvent with
			// the first constructor. The detail is CreditInfoDetail, or the text of UniqueId when
			// that is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) == true ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
