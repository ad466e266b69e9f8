/*
 * Fetches the repository's GetAll list of communication envelopes, passing only
 * Input.GetAuditFields, and stores the list in Output.QueryResult. CreditQueueManagement reports
 * the run to the credit helper under Name.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CommunicationEnvelopeGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public CommunicationEnvelopeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CommunicationEnvelopeGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetAllBusinessTransactionInput Input { get; set; }

        public CommunicationEnvelopeGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output exists before the query runs, so a GetAll that throws leaves QueryResult
            // null. A null Input also throws only on the next line, after Output has been created.
            Output = new CommunicationEnvelopeGetAllBusinessTransactionOuput();

            Output.QueryResult = CommunicationEnvelopeGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Uses CreditInfoDetail as the detail, or UniqueId when it is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
