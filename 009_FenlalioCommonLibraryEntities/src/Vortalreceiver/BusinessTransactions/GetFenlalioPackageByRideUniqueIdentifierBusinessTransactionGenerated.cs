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
	/// This is the generated class, which is going to be overridden by the GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction class instead
	/// </summary>
	public abstract class GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Non-billable unless the named constructor is used.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.GetFenlalioPackageByRideUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput();

            // Matches on the ride's unique identifier and returns a list, so zero or several
            // packages can match.
            this.Output.QueryResult = FenlalioPackageGenerated.Repository.GetFenlalioPackageByRideUniqueIdentifier(this.Input.UniqueIdentifier, this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // UniqueId is used when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
