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
	/// This is the generated class, which is going to be overridden by the EnvelopeGetByIdBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the EnvelopeGetByIdBusinessTransaction class instead
	/// </summary>
	public abstract class EnvelopeGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Non-billable by default; use the named constructor to make it billable.
		/// </summary>
		public EnvelopeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.EnvelopeGetById", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public EnvelopeGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public EnvelopeGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public EnvelopeGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		protected override void ExecuteInternal()
		{
			this.Output = new EnvelopeGetByIdBusinessTransactionOuput();

            // Throws if Input was not assigned before execution.
            this.Output.QueryResult = EnvelopeGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // Blank CreditInfoDetail is replaced with UniqueId as the credit detail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
