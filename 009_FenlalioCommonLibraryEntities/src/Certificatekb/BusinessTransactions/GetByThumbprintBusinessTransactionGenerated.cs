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
	/// Message used to get a certificate given the thumbprint
	/// </summary>
	public abstract class GetByThumbprintBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
        /// Message used to get a certificate given the thumbprint
        /// </summary>
        public GetByThumbprintBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Certificatekb.GetByThumbprint", applicationInfo, sessionInfo, processInfo, false)
		{
			// This uses the fixed transaction name and passes false for isBillable. Derived
			// constructors call SetEventInfo again.
			SetEventInfo();
        }

        /// <summary>
        /// Message used to get a certificate given the thumbprint
        /// </summary>
		public GetByThumbprintBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller supplies the name and billing flag.
			SetEventInfo();
        }

        /// <summary>
        /// Message Input
        /// </summary>
        public GetByThumbprintBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Message Output
        /// </summary>
        public GetByThumbprintBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method that does the actual business logic. Initializes the output and executes the repository method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is assigned before the lookup, so a failing repository call leaves an empty
            // output container.
            this.Output = new GetByThumbprintBusinessTransactionOuput();
            // Thumbprint and the nullable GetAuditFields go to the repository unvalidated. The
            // result is a list, which may hold zero or several certificates.
            this.Output.QueryResult = BusinessCertificate.Repository.GetByThumbprint(this.Input.Thumbprint, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Credit management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to UniqueId when CreditInfoDetail is blank. The event name
            // is Name plus "Event".
            EventCreditManagementHelper.CreditEventAction( this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}
}
