/*
 * Fetches AlertGroupRecipient entities through AlertGroupRecipientGenerated.Repository.GetAll as a
 * business transaction, with no id or filter. The caller sets Input, whose only value is
 * GetAuditFields. ExecuteInternal stores the returned CustomList in a new Output.
 * CreditQueueManagement reports a credit event from Name, the company and user codes, and either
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
    /// Abstract base of the concrete AlertGroupRecipientGetAllBusinessTransaction, which adds
    /// constructors only.
    /// </summary>
    public abstract class AlertGroupRecipientGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.AlertGroupRecipientGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name CommonLibrary.Alerts.AlertGroupRecipientGetAll with billable
            // false.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public AlertGroupRecipientGetAllBusinessTransactionGenerated(string btName, 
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
        public AlertGroupRecipientGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Replaced on each run, so a second execution never appends to the earlier list.
        /// </summary>
        public AlertGroupRecipientGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is still required although it carries a single flag; a null Input throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new AlertGroupRecipientGetAllBusinessTransactionOuput();
            // GetAuditFields is forwarded as is, null included.
            Output.QueryResult = AlertGroupRecipientGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail when it has non-whitespace text, otherwise
            // UniqueId.ToString(). The event name is Name followed by Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
