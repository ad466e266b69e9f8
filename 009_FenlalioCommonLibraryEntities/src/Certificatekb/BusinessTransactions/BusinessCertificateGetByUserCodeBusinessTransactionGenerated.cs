using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions
{
	/// <summary>
	/// Business Transaction used to Get Certificates given the user code
	/// </summary>
	public abstract class BusinessCertificateGetByUserCodeBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
        /// Business Transaction used to Get Certificates given the user code
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Certificatekb.BusinessCertificateGetByUserCode", applicationInfo, sessionInfo, processInfo, false)
		{
			// Both the base class constructor and the derived class constructor call SetEventInfo,
			// so a derived instance runs it twice. Any change to it has to keep a repeated call
			// harmless.
			SetEventInfo();
        }

        /// <summary>
        /// Business Transaction used to Get Certificates given the user code
        /// </summary>
		public BusinessCertificateGetByUserCodeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller decides the name and billing flag here. The default constructor passes
			// false for isBillable.
			SetEventInfo();
        }

        /// <summary>
        /// Message Input
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Message Output
        /// </summary>
        public BusinessCertificateGetByUserCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that does the actual business logic. Initializes the output and executes the repository method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The output is created before the query runs. If the repository throws, Output
            // already holds an empty container and not the result of an earlier run.
            this.Output = new BusinessCertificateGetByUserCodeBusinessTransactionOuput();
            // The nullable paging and audit inputs go to the repository exactly as given. Nothing
            // is checked here, so null StartIdx, EndIdx or GetAuditFields reach it unchanged.
            // Input must be set before execution, or this line throws.
            this.Output.QueryResult = BusinessCertificate.Repository.BusinessCertificateGetByUserCode(this.Input.UserCode, this.Input.StartIdx, this.Input.EndIdx, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Credit management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace. The event name is the transaction Name plus "Event", so renaming the
            // transaction changes the credit event key.
            EventCreditManagementHelper.CreditEventAction( this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}
}
