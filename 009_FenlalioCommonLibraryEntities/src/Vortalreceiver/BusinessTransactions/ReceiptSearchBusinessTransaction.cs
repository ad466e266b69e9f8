/*
 * Executes the plain receipt search as a business transaction. The caller supplies a
 * ReceiptSearchQueryParameters object in Input. ExecuteInternal hands it to
 * FenlalioReceiptGenerated.Repository.ReceiptSearch and saves the resulting list of
 * ReceiptSearchQueryResultSet rows in a fresh Output. CreditQueueManagement then credits the run
 * through EventCreditManagementHelper.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	//Input
	
	public partial class ReceiptSearchBusinessTransactionInputGenerated
	{
        /// <summary>
		/// QueryParameters = OPTIONAL
		/// </summary>
        public ReceiptSearchQueryParameters QueryParameters { get; set; }
		/// <summary>
		/// QueryParameters starts null and is sent to ReceiptSearch as null if the caller never
		/// sets it.
		/// </summary>
		public ReceiptSearchBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class ReceiptSearchBusinessTransactionInput: ReceiptSearchBusinessTransactionInputGenerated
	{
		public ReceiptSearchBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class ReceiptSearchBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// The list returned by ReceiptSearch; a new output holds null here.
		/// </summary>
		public CommonLibrary.Collections.CustomList<ReceiptSearchQueryResultSet> QueryResult { get; set; }
		
		public ReceiptSearchBusinessTransactionOuputGenerated()
		{
		}
	}

	public class ReceiptSearchBusinessTransactionOuput: ReceiptSearchBusinessTransactionOuputGenerated
	{
		public ReceiptSearchBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class ReceiptSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public ReceiptSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.ReceiptSearch",applicationInfo, sessionInfo, processInfo, false)
		{
			// Uses the default name CommonLibrary.Vortalreceiver.ReceiptSearch with isBillable
			// false.
			SetEventInfo();
		}

		public ReceiptSearchBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be assigned before execution, because ExecuteInternal reads QueryParameters through
		/// it.
		/// </summary>
		public ReceiptSearchBusinessTransactionInput Input {get;set;}

    	public ReceiptSearchBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    // Creating Output ahead of the search means a ReceiptSearch that throws leaves a new
		    // Output with a null QueryResult.
		    Output = new ReceiptSearchBusinessTransactionOuput();
		    Output.QueryResult = FenlalioReceiptGenerated.Repository.ReceiptSearch(Input.QueryParameters);
		}
		
		protected override void CreditQueueManagement()
		{
            // The event name is Name plus Event, for example
            // CommonLibrary.Vortalreceiver.ReceiptSearchEvent; the detail is CreditInfoDetail, or
            // UniqueId.ToString() when that is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class ReceiptSearchBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.ReceiptSearchBusinessTransactionGenerated
	{

        public ReceiptSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			// SetEventInfo has already run inside the base constructor, so it runs twice here.
			SetEventInfo();
		}
        /// <summary>
        /// Reuses only the parent's three info objects; Input, the name and the billing flag are
        /// not taken from the parent.
        /// </summary>
        public ReceiptSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Passes btName and isBillable through unchanged, so Name and the credit event name follow
		/// the caller.
		/// </summary>
		public ReceiptSearchBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
