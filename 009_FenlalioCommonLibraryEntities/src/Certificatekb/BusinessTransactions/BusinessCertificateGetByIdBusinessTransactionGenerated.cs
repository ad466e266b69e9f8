/*
 * Base logic for the transaction that fetches one business certificate by id. The caller sets
 * Input, including Id, before the transaction runs. ExecuteInternal then passes Input.Id and
 * Input.GetAuditFields to the repository's GetById and stores the entity in a new Output.
 * CreditQueueManagement reports a credit event named after the transaction, with a detail taken
 * from CreditInfoDetail or the unique id.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    //Begin Framework Partial Class Implementation
    public abstract class BusinessCertificateGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the default name as CommonLibrary.Certificatekb.BusinessCertificateGetById and
        /// passes false for isBillable.
        /// </summary>
        public BusinessCertificateGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Certificatekb.BusinessCertificateGetById", applicationInfo, sessionInfo, processInfo, false) { this.SetEventInfo(); }
        public BusinessCertificateGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { this.SetEventInfo(); }
        public BusinessCertificateGetByIdBusinessTransactionInput Input { get; set; }
        public BusinessCertificateGetByIdBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // A new output object is created on every run, so a previous run's result is not
            // carried over.
            Output = new BusinessCertificateGetByIdBusinessTransactionOuput();
            // Input is dereferenced here, so it must be assigned before execution.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificateGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // With the default name, the event is
            // CommonLibrary.Certificatekb.BusinessCertificateGetByIdEvent. A blank
            // CreditInfoDetail falls back to UniqueId as a string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
    // End Framework Partial Class Implementation
}
