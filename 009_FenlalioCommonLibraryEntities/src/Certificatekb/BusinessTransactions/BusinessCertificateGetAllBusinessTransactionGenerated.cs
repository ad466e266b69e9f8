/*
 * Base logic for the transaction that fetches all business certificates. The caller sets Input
 * before the transaction runs. ExecuteInternal then passes Input.GetAuditFields to the
 * repository's GetAll and stores the resulting list in a new Output. CreditQueueManagement reports
 * a credit event named after the transaction, with a detail string taken from CreditInfoDetail or
 * the transaction's unique id.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
    //Begin Framework Partial Class Implementation
    public abstract class BusinessCertificateGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the default name as CommonLibrary.Certificatekb.BusinessCertificateGetAll and
        /// passes false for isBillable.
        /// </summary>
        public BusinessCertificateGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Certificatekb.BusinessCertificateGetAll", applicationInfo, sessionInfo, processInfo, false) { this.SetEventInfo(); }
        public BusinessCertificateGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { this.SetEventInfo(); }
        public BusinessCertificateGetAllBusinessTransactionInput Input { get; set; }
        public BusinessCertificateGetAllBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            Output = new BusinessCertificateGetAllBusinessTransactionOuput();
            // Input is dereferenced here, so it must be assigned before execution. A null
            // GetAuditFields is passed through unchanged.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificateGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // With the default name, the event is
            // CommonLibrary.Certificatekb.BusinessCertificateGetAllEvent. When CreditInfoDetail is
            // null, empty or whitespace, the detail falls back to UniqueId as a string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
    // End Framework Partial Class Implementation
}
