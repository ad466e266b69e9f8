/*
 * Runs the indexed receipt search as a business transaction. Input holds one
 * ReceiptIndexedSearchQueryParameters object, which ExecuteInternal passes to
 * FenlalioReceiptGenerated.Repository.ReceiptIndexedSearch. The returned list of
 * ReceiptIndexedSearchQueryResultSet rows goes into a new Output. CreditQueueManagement then
 * credits the run through EventCreditManagementHelper under an event name derived from Name.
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
	
	public partial class ReceiptIndexedSearchBusinessTransactionInputGenerated
	{
        /// <summary>
		/// QueryParameters = OPTIONAL
		/// </summary>
        public ReceiptIndexedSearchQueryParameters QueryParameters { get; set; }
		/// <summary>
		/// QueryParameters is a reference left null on a new input, and it reaches the repository
		/// as null unless the caller assigns one.
		/// </summary>
		public ReceiptIndexedSearchBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class ReceiptIndexedSearchBusinessTransactionInput: ReceiptIndexedSearchBusinessTransactionInputGenerated
	{
		public ReceiptIndexedSearchBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class ReceiptIndexedSearchBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// The rows returned by ReceiptIndexedSearch; null until ExecuteInternal assigns them.
		/// </summary>
		public CommonLibrary.Collections.CustomList<ReceiptIndexedSearchQueryResultSet> QueryResult { get; set; }
		
		public ReceiptIndexedSearchBusinessTransactionOuputGenerated()
		{
		}
	}

	public class ReceiptIndexedSearchBusinessTransactionOuput: ReceiptIndexedSearchBusinessTransactionOuputGenerated
	{
		public ReceiptIndexedSearchBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class ReceiptIndexedSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public ReceiptIndexedSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.ReceiptIndexedSearch",applicationInfo, sessionInfo, processInfo, false)
		{
			// Fixes the name to CommonLibrary.Vortalreceiver.ReceiptIndexedSearch and passes false
			// for isBillable.
			SetEventInfo();
		}

		public ReceiptIndexedSearchBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// ExecuteInternal reads Input.QueryParameters, so Input itself must be set before
		/// execution even when no parameters are wanted.
		/// </summary>
		public ReceiptIndexedSearchBusinessTransactionInput Input {get;set;}

    	/// <summary>
    	/// A new output replaces this one on every execution.
    	/// </summary>
    	public ReceiptIndexedSearchBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    Output = new ReceiptIndexedSearchBusinessTransactionOuput();
		    // The parameters object is passed as given, null included, so filtering and any null
		    // handling rest with the repository.
		    Output.QueryResult = FenlalioReceiptGenerated.Repository.ReceiptIndexedSearch(Input.QueryParameters);
		}
		
		protected override void CreditQueueManagement()
		{
            // The default event name becomes
            // CommonLibrary.Vortalreceiver.ReceiptIndexedSearchEvent; a blank or whitespace
            // CreditInfoDetail is swapped for UniqueId.ToString(), and other text is passed
            // unchanged.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class ReceiptIndexedSearchBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.ReceiptIndexedSearchBusinessTransactionGenerated
	{

        public ReceiptIndexedSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			// Runs SetEventInfo a second time, after the base constructor's own call.
			SetEventInfo();
		}
        /// <summary>
        /// Builds a child transaction that shares the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo; it takes the default name and a false billing flag regardless of the
        /// parent.
        /// </summary>
        public ReceiptIndexedSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public ReceiptIndexedSearchBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
