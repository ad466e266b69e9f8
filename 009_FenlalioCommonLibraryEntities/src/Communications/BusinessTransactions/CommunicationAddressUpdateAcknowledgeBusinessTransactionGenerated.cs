/*
 * Calls the repository's CommunicationAddressUpdateAcknowledge with the recipient guids, the
 * acknowledgement timestamp and the audit flag taken from Input, and stores the returned address
 * list in Output.QueryResult. CreditQueueManagement then reports the run to the credit helper.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CommunicationAddressUpdateAcknowledgeBusinessTransactionGenerated : BusinessTransaction
    {
        public CommunicationAddressUpdateAcknowledgeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CommunicationAddressUpdateAcknowledge", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CommunicationAddressUpdateAcknowledgeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CommunicationAddressUpdateAcknowledgeBusinessTransactionInput Input { get; set; }

        public CommunicationAddressUpdateAcknowledgeBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is created before the repository call. If that call throws, Output is a new
            // object whose QueryResult is still null. A null Input throws on the following line.
            Output = new CommunicationAddressUpdateAcknowledgeBusinessTransactionOuput();

            Output.QueryResult = CommunicationAddressGenerated.Repository.CommunicationAddressUpdateAcknowledge(Input.RecepientsGuids, Input.AckTimestamp, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Sends CreditInfoDetail, or UniqueId when the detail is null, empty or whitespace,
            // under the event name Name plus Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
