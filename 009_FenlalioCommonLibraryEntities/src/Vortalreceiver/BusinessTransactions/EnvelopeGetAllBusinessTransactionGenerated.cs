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
	/// This is the generated class, which is going to be overridden by the EnvelopeGetAllBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the EnvelopeGetAllBusinessTransaction class instead
	/// </summary>
	public abstract class EnvelopeGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Fixed name and non-billable flag, as in the other default constructors.
		/// </summary>
		public EnvelopeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.EnvelopeGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public EnvelopeGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public EnvelopeGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public EnvelopeGetAllBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new EnvelopeGetAllBusinessTransactionOuput();

            // Input must be set even though only GetAuditFields is read, because the property is
            // dereferenced here.
            this.Output.QueryResult = EnvelopeGenerated.Repository.GetAll(this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId when CreditInfoDetail is blank, so each run still has a
            // distinct detail for credit accounting.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
