/*
 * Generated base for reading all receipts. ExecuteInternal hands the audit-field flag from Input
 * to the receipt repository and puts the returned list in Output.QueryResult.
 * CreditQueueManagement records a usage event named from Name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class ReceiverReceiptGetAllBusinessTransactionGenerated : BusinessTransaction 
    {
        public ReceiverReceiptGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.ReceiverReceiptGetAll", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public ReceiverReceiptGetAllBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public ReceiverReceiptGetAllBusinessTransactionInput Input { get; set; }
        public ReceiverReceiptGetAllBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void ExecuteInternal()
        {
            // Output is assigned before the query, so a GetAll that throws leaves Output set with
            // a null QueryResult.
            Output = new ReceiverReceiptGetAllBusinessTransactionOuput();
            // A null Input throws NullReferenceException here. The nullable flag is forwarded
            // without substitution.
            Output.QueryResult = ReceiverReceiptGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // The default event name is "FenlalioReceiver.Core.ReceiverReceiptGetAllEvent"; a null
            // or whitespace CreditInfoDetail is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
