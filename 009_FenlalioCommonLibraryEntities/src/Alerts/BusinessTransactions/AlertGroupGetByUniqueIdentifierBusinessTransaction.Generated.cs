/*
 * Looks up a single AlertGroup by its string unique identifier as a business transaction. Input
 * must be set before ExecuteInternal runs. ExecuteInternal passes Input.UniqueIdentifier and
 * Input.GetAuditFields to AlertGroupGenerated.Repository.GetByUniqueIdentifier and places the
 * entity in a new Output. CreditQueueManagement reports a credit event from Name, the company and
 * user codes, and a detail string.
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
    /// Abstract; the concrete AlertGroupGetByUniqueIdentifierBusinessTransaction supplies only
    /// constructors.
    /// </summary>
    public abstract class AlertGroupGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.AlertGroupGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name CommonLibrary.Alerts.AlertGroupGetByUniqueIdentifier and
            // billable false.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByUniqueIdentifierBusinessTransactionGenerated(string btName, 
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
        public AlertGroupGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Overwritten with a new object on each run.
        /// </summary>
        public AlertGroupGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Throws NullReferenceException if Input was never assigned.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new AlertGroupGetByUniqueIdentifierBusinessTransactionOuput();
            // Neither value is checked here: a null or empty UniqueIdentifier and a null
            // GetAuditFields reach the repository as they are.
            Output.QueryResult = AlertGroupGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier,Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId.ToString() when CreditInfoDetail is null, empty or
            // whitespace. The event name is Name followed by Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
