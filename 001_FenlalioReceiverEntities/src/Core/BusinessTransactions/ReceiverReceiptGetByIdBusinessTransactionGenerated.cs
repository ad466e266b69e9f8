/*
 * Generated base for reading one receipt by id. ExecuteInternal takes Id and the audit-field flag
 * from Input, asks the receipt repository for that record and stores the result in
 * Output.QueryResult. CreditQueueManagement records a usage event named from Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class ReceiverReceiptGetByIdBusinessTransactionGenerated : BusinessTransaction 
    {
        public ReceiverReceiptGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.ReceiverReceiptGetById", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public ReceiverReceiptGetByIdBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public ReceiverReceiptGetByIdBusinessTransactionInput Input { get; set; }
        public ReceiverReceiptGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void ExecuteInternal()
        {
            // Output is created before the lookup, so if GetById throws, Output already exists but
            // QueryResult stays null.
            Output = new ReceiverReceiptGetByIdBusinessTransactionOuput();
            // Input must be set first. No range check is done, so an Id left at its default of 0
            // goes to GetById as is.
            Output.QueryResult = ReceiverReceiptGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // Under the default constructor the event is
            // "FenlalioReceiver.Core.ReceiverReceiptGetByIdEvent". UniqueId becomes the detail
            // whenever CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
