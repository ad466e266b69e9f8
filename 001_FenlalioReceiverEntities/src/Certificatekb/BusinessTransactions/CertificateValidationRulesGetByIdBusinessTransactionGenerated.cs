/*
 * Fetches a single certificate validation rule by id. ExecuteInternal creates a new Output and
 * stores the repository's GetById result, for Input.Id and Input.GetAuditFields, in QueryResult.
 * Input must be set before execution, and an Id that was never assigned is 0.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction gets one or load existing certificate validation rules.</summary>
    public abstract class CertificateValidationRulesGetByIdBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// The default name is CertificateValidationRulesGetById, and the transaction is not
        /// billable.
        /// </summary>
        public CertificateValidationRulesGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.CertificateValidationRulesGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CertificateValidationRulesGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>Input of transaction.</summary>
        public CertificateValidationRulesGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>Output of transaction.</summary>
        public CertificateValidationRulesGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CertificateValidationRulesGetByIdBusinessTransactionOuput();
            // Id and the nullable GetAuditFields are passed straight through. For example, Id 42
            // with GetAuditFields null asks for rule 42 with a null audit flag.
            Output.QueryResult = CertificateValidationRulesGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Credit is reported under Name + "Event", with UniqueId as the detail when
            // CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
