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
	/// This is the generated class, which is going to be overridden by the GetReceiptByReferenceBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the GetReceiptByReferenceBusinessTransaction class instead
	/// </summary>
	public abstract class GetReceiptByReferenceBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Non-billable unless built through the named constructor.
		/// </summary>
		public GetReceiptByReferenceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.GetReceiptByReference", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public GetReceiptByReferenceBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public GetReceiptByReferenceBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public GetReceiptByReferenceBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new GetReceiptByReferenceBusinessTransactionOuput();

            // The UniqueIdentifier string is passed as given, including null or empty, and the
            // result is a list, so a reference is not assumed to match only one receipt.
            this.Output.QueryResult = FenlalioReceiptGenerated.Repository.GetReceiptByReference(this.Input.UniqueIdentifier, this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // Blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
