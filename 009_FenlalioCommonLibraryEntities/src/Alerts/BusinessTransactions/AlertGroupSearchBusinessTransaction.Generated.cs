/*
 * Runs an AlertGroup search as a business transaction. The caller puts an
 * AlertGroupSearchQueryParameters object in Input. ExecuteInternal hands it to
 * AlertGroupGenerated.Repository.AlertGroupSearch and keeps the returned CustomList of
 * AlertGroupSearchQueryResultSet rows in a new Output. CreditQueueManagement reports a credit
 * event built from Name, the company and user codes, and a detail string.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
    

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Abstract; the concrete AlertGroupSearchBusinessTransaction contributes constructors only.
    /// </summary>
    public abstract class AlertGroupSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.AlertGroupSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name CommonLibrary.Alerts.AlertGroupSearch and billable false.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupSearchBusinessTransactionGenerated(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input fields
        /// </summary>
        public AlertGroupSearchBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A new instance is created per execution, so earlier results are not reused.
        /// </summary>
        public AlertGroupSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set first; a null Input throws NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new AlertGroupSearchBusinessTransactionOuput();
            // QueryParameters is passed unchanged; a null value is not caught here and is left to
            // AlertGroupSearch.
            Output.QueryResult = AlertGroupGenerated.Repository.AlertGroupSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement()
        {
            // A blank or null CreditInfoDetail is replaced by UniqueId.ToString() as the detail;
            // the event name gets the suffix Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
