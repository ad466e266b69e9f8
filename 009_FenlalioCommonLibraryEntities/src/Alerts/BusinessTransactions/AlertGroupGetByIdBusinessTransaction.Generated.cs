/*
 * Looks up a single AlertGroup by its numeric id as a business transaction. The caller fills Input
 * before the transaction executes. ExecuteInternal passes Input.Id and Input.GetAuditFields to
 * AlertGroupGenerated.Repository.GetById and stores the entity in a newly created Output.
 * CreditQueueManagement reports a credit event built from the transaction's Name, the company and
 * user codes, and either CreditInfoDetail or UniqueId.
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
    /// Abstract, so it runs only through a derived class; the concrete
    /// AlertGroupGetByIdBusinessTransaction adds constructors only.
    /// </summary>
    public abstract class AlertGroupGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.AlertGroupGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Hands the fixed name CommonLibrary.Alerts.AlertGroupGetById and billable flag false
            // to the base before SetEventInfo runs.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupGetByIdBusinessTransactionGenerated(string btName, 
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
        public AlertGroupGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Replaced by a new object on every ExecuteInternal call, so nothing from an earlier run
        /// survives.
        /// </summary>
        public AlertGroupGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first; if Input is null, the read of Input.Id throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new AlertGroupGetByIdBusinessTransactionOuput();
            // GetAuditFields is nullable and is passed through unchanged, so the repository
            // decides what null means.
            Output.QueryResult = AlertGroupGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus the suffix Event. The detail is CreditInfoDetail unless
            // it is null, empty or whitespace, in which case UniqueId.ToString() is sent; a detail
            // of three spaces is replaced by the id.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
