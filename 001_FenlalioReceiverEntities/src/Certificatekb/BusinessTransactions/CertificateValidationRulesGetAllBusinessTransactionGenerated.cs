/*
 * Loads every certificate validation rule in one repository call. ExecuteInternal replaces Output
 * with a new instance and stores the repository's GetAll result in QueryResult. It passes along
 * the caller's GetAuditFields flag, which may be null. Input must be set before the transaction
 * runs.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction gets one or load existing certificate validation rules.</summary>
    public abstract class CertificateValidationRulesGetAllBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed CertificateValidationRulesGetAll name with billing off.
        /// </summary>
        public CertificateValidationRulesGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.CertificateValidationRulesGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CertificateValidationRulesGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>Input of transaction.</summary>
        public CertificateValidationRulesGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>Output of transaction.</summary>
        public CertificateValidationRulesGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CertificateValidationRulesGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields value from Input goes to GetAll unchanged, so null is
            // forwarded rather than turned into false.
            Output.QueryResult = CertificateValidationRulesGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is Name + "Event". UniqueId is used when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
