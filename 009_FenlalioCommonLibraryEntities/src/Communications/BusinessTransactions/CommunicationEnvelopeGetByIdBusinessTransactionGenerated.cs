/*
 * Loads one communication envelope. ExecuteInternal passes Input.Id and Input.GetAuditFields to
 * the repository's GetById and stores the single result in Output.QueryResult.
 * CreditQueueManagement reports the run to the credit helper.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CommunicationEnvelopeGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public CommunicationEnvelopeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CommunicationEnvelopeGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CommunicationEnvelopeGetByIdBusinessTransactionInput Input { get; set; }

        public CommunicationEnvelopeGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is created first, so if GetById throws, or Input is null, Output remains a
            // new object with a null QueryResult.
            Output = new CommunicationEnvelopeGetByIdBusinessTransactionOuput();

            Output.QueryResult = CommunicationEnvelopeGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail, or UniqueId when that is null, empty or whitespace.
            // The event name is Name with Event appended.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
