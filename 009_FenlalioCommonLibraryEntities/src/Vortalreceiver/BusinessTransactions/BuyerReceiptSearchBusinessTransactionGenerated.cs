/*
 * Runs a buyer receipt search as a business transaction. The caller sets Input.QueryParameters,
 * and the base class's execution calls ExecuteInternal, which creates a new Output and fills its
 * QueryResult from the FenlalioReceipt repository search. The short constructor fixes the
 * transaction name to "CommonLibrary.Vortalreceiver.BuyerReceiptSearch" and passes false as the
 * billable flag. The longer constructor takes the name and flag from the caller.
 * CreditQueueManagement reports a credit event keyed on the transaction name. The concrete
 * subclass adds a constructor that borrows the application, session and process info of a parent
 * transaction, and SetEventInfo runs once at each constructor level.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// BuyerReceiptSearchBusinessTransactionGenerated Generated Class
	/// </summary>
	public abstract class BuyerReceiptSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public BuyerReceiptSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.BuyerReceiptSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public BuyerReceiptSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public BuyerReceiptSearchBusinessTransactionInput Input { get; set; }

		public BuyerReceiptSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execute Internal
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Create the output
			this.Output = new BuyerReceiptSearchBusinessTransactionOuput();

			// Input must be set before execution, because Input.QueryParameters is read directly
			// here. Output is replaced on every run, so the result of an earlier run is not kept.
			this.Output.QueryResult = FenlalioReceiptGenerated.Repository.BuyerReceiptSearch(Input.QueryParameters);
		}

        
        /// <summary>
		/// Preforms credit action in events queue.
		/// </summary>
		protected override void CreditQueueManagement()
		{
       		// The event name is the transaction name plus "Event", for example
       		// "CommonLibrary.Vortalreceiver.BuyerReceiptSearchEvent". The detail falls back to
       		// UniqueId as a string when CreditInfoDetail is null, empty or whitespace.
       		EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);   
		}

	}

	/// <summary>
	/// BuyerReceiptSearchBusinessTransaction Class
	/// </summary>
	public class BuyerReceiptSearchBusinessTransaction : BuyerReceiptSearchBusinessTransactionGenerated
	{
		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public BuyerReceiptSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public BuyerReceiptSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// The child runs under the default name with the flag false, whatever name and flag
			// the parent has.
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public BuyerReceiptSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
