/*
 * Looks up a single AlertGroupRecipient by numeric id as a business transaction. The caller sets
 * Input. ExecuteInternal sends Input.Id and Input.GetAuditFields to
 * AlertGroupRecipientGenerated.Repository.GetById and keeps the entity in a newly built Output.
 * CreditQueueManagement reports a credit event using Name, the company and user codes, and
 * CreditInfoDetail or UniqueId.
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
    /// Abstract; the concrete AlertGroupRecipientGetByIdBusinessTransaction uses this behaviour and
    /// adds constructors only.
    /// </summary>
    public abstract class AlertGroupRecipientGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.AlertGroupRecipientGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Passes the fixed name CommonLibrary.Alerts.AlertGroupRecipientGetById and billable
            // false to the base.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetByIdBusinessTransactionGenerated(string btName, 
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
        public AlertGroupRecipientGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// A fresh instance is created per run, and earlier results are dropped.
        /// </summary>
        public AlertGroupRecipientGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Requires Input; a null Input throws NullReferenceException at Input.Id.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new AlertGroupRecipientGetByIdBusinessTransactionOuput();
            // Id defaults to 0 if the caller never set it, and that 0 is sent to the repository
            // like any other id.
            Output.QueryResult = AlertGroupRecipientGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; a blank CreditInfoDetail makes
            // UniqueId.ToString() the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
