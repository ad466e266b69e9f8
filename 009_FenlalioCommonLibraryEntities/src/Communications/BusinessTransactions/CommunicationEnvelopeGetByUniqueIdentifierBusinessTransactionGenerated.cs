/*
 * Looks up one communication envelope by a string identifier. ExecuteInternal hands
 * Input.UniqueIdentifier and Input.GetAuditFields to the repository's GetByUniqueIdentifier and
 * stores the single envelope in Output.QueryResult. CreditQueueManagement reports the run to the
 * credit helper under the transaction's Name.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        public CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CommunicationEnvelopeGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }

        public CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is assigned before the lookup, so if the lookup throws, or Input is null,
            // Output is left as a new object with QueryResult null.
            Output = new CommunicationEnvelopeGetByUniqueIdentifierBusinessTransactionOuput();

            Output.QueryResult = CommunicationEnvelopeGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Sends CreditInfoDetail as the detail unless it is null, empty or whitespace, in
            // which case UniqueId is sent. The event name is Name followed by Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
