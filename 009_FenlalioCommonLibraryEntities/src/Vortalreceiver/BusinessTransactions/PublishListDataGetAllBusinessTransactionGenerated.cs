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
	/// This is the generated class, which is going to be overridden by the PublishListDataGetAllBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the PublishListDataGetAllBusinessTransaction class instead
	/// </summary>
	public abstract class PublishListDataGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Non-billable by default.
		/// </summary>
		public PublishListDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.PublishListDataGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public PublishListDataGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public PublishListDataGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public PublishListDataGetAllBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new PublishListDataGetAllBusinessTransactionOuput();

            // Input must be assigned even though only GetAuditFields is read.
            this.Output.QueryResult = PublishListDataGenerated.Repository.GetAll(this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // Blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
