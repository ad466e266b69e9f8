/*
 * Generated base for reading all ProcedureRules. ExecuteInternal passes the caller's audit-field
 * flag to the repository and returns the whole list in Output.QueryResult. CreditQueueManagement
 * records a usage event named after Name plus "Event".
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class ProcedureRulesGetAllBusinessTransactionGenerated : BusinessTransaction 
    {
        public ProcedureRulesGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.ProcedureRulesGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public ProcedureRulesGetAllBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public ProcedureRulesGetAllBusinessTransactionInput Input { get; set; }
        public ProcedureRulesGetAllBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void ExecuteInternal()
        {
            // Output is assigned before the query, so if GetAll throws, Output is left holding an
            // object whose QueryResult is still null.
            Output = new ProcedureRulesGetAllBusinessTransactionOuput();
            // Input must be set before the run, because a null Input throws NullReferenceException
            // here. GetAuditFields is passed through unchanged, null included.
            Output.QueryResult = ProcedureRulesGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
