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
	/// This is the generated class, which is going to be overridden by the DocumentReceiverGetByIdBusinessTransaction class every time this is generated. 
	/// Any code added to this class might be deleted with the next ORM Generation
	/// Make your changes in the DocumentReceiverGetByIdBusinessTransaction class instead
	/// </summary>
	public abstract class DocumentReceiverGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		/// <summary>
		/// Uses the fixed transaction name and passes false for isBillable, so this operation is
		/// not marked billable unless a caller uses the other constructor.
		/// </summary>
		public DocumentReceiverGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo):base("CommonLibrary.Vortalreceiver.DocumentReceiverGetById", applicationInfo, sessionInfo, processInfo, false)
		{
            this.SetEventInfo();
		}
        public DocumentReceiverGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
		    this.SetEventInfo();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The business transaction input parameters.
		/// </summary>
		public DocumentReceiverGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// The output arguments that need to be outputed.
		/// </summary>
		public DocumentReceiverGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion   
		#region Methods 

		/// <summary>
		/// Replaces Output with a fresh object on every run, so a transaction executed twice never
		/// keeps the previous result.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new DocumentReceiverGetByIdBusinessTransactionOuput();

            // Input must be set before execution or this line throws a NullReferenceException; a
            // null GetAuditFields is passed through to the repository unchanged.
            this.Output.QueryResult = DocumentReceiverGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);

		}
		#endregion

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name with "Event" appended; when CreditInfoDetail
            // is null, empty or whitespace, the transaction's UniqueId is sent as the credit
            // detail instead.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), String.Concat(this.Name, "Event"), this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
