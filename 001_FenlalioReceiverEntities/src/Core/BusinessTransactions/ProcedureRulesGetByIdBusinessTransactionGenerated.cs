/*
 * Generated base for reading one ProcedureRules record by id. ExecuteInternal reads Id and the
 * audit-field flag from Input, asks the repository for that record and stores it in
 * Output.QueryResult. CreditQueueManagement records a usage event named after Name plus "Event".
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class ProcedureRulesGetByIdBusinessTransactionGenerated : BusinessTransaction 
    {
        public ProcedureRulesGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.ProcedureRulesGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public ProcedureRulesGetByIdBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public ProcedureRulesGetByIdBusinessTransactionInput Input { get; set; }
        public ProcedureRulesGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void ExecuteInternal()
        {
            Output = new ProcedureRulesGetByIdBusinessTransactionOuput();
            // A null Input makes this line throw NullReferenceException. Id is a long with no
            // check here, so an input whose Id was never set sends 0 to GetById.
            Output.QueryResult = ProcedureRulesGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // With the default constructor the event is
            // "FenlalioReceiver.Core.ProcedureRulesGetByIdEvent"; a blank CreditInfoDetail is
            // replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
