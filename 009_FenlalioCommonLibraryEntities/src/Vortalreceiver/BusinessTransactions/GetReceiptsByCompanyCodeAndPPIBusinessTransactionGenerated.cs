using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Exceptions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	/// <summary>
	/// This is the generated class, which is going to be overridden by the GetReceiptsByCompanyCodeAndPPIBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the GetReceiptsByCompanyCodeAndPPIBusinessTransaction class instead
	/// </summary>
	public abstract class GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Non-billable by default.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.GetReceiptsByCompanyCodeAndPPI", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput();

            // Code and PPI are passed in that order; swapping them would still compile because
            // both are strings.
            this.Output.QueryResult = FenlalioReceiptGenerated.Repository.GetReceiptsByCompanyCodeAndPPI(this.Input.Code, this.Input.PPI, this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // UniqueId replaces a blank CreditInfoDetail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
