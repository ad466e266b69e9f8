/*
 * Runs the supplier receipt search as a business transaction. ExecuteInternal sends the
 * SupplierReceiptSearchQueryParameters object set in Input, unchanged, to
 * FenlalioReceiptGenerated.Repository.SupplierReceiptSearch. The list of
 * SupplierReceiptSearchQueryResultSet rows it returns lands in a newly created Output.
 * CreditQueueManagement credits the run through EventCreditManagementHelper, using Name for the
 * action and Name plus Event for the event.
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
	
	public partial class SupplierReceiptSearchBusinessTransactionInputGenerated
	{
        /// <summary>
		/// QueryParameters = OPTIONAL
		/// </summary>
        public SupplierReceiptSearchQueryParameters QueryParameters { get; set; }
		/// <summary>
		/// Left null on a new input; SupplierReceiptSearch then receives null unless the caller
		/// assigns parameters.
		/// </summary>
		public SupplierReceiptSearchBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class SupplierReceiptSearchBusinessTransactionInput: SupplierReceiptSearchBusinessTransactionInputGenerated
	{
		public SupplierReceiptSearchBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class SupplierReceiptSearchBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// The rows from SupplierReceiptSearch, assigned by ExecuteInternal; null on a fresh
		/// output.
		/// </summary>
		public CommonLibrary.Collections.CustomList<SupplierReceiptSearchQueryResultSet> QueryResult { get; set; }
		
		public SupplierReceiptSearchBusinessTransactionOuputGenerated()
		{
		}
	}

	public class SupplierReceiptSearchBusinessTransactionOuput: SupplierReceiptSearchBusinessTransactionOuputGenerated
	{
		public SupplierReceiptSearchBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class SupplierReceiptSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public SupplierReceiptSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.SupplierReceiptSearch",applicationInfo, sessionInfo, processInfo, false)
		{
			// The name is fixed to CommonLibrary.Vortalreceiver.SupplierReceiptSearch and the
			// billing flag to false before SetEventInfo runs.
			SetEventInfo();
		}

		public SupplierReceiptSearchBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// ExecuteInternal dereferences Input, so it must be set before the transaction executes.
		/// </summary>
		public SupplierReceiptSearchBusinessTransactionInput Input {get;set;}

    	/// <summary>
    	/// Replaced by a new object on every execution, so earlier references keep their old rows.
    	/// </summary>
    	public SupplierReceiptSearchBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    Output = new SupplierReceiptSearchBusinessTransactionOuput();
		    Output.QueryResult = FenlalioReceiptGenerated.Repository.SupplierReceiptSearch(Input.QueryParameters);
		}
		
		/// <summary>
		/// A CreditInfoDetail of null, empty or spaces is replaced by UniqueId.ToString(); with the
		/// default name the event is CommonLibrary.Vortalreceiver.SupplierReceiptSearchEvent.
		/// </summary>
		protected override void CreditQueueManagement()
		{
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class SupplierReceiptSearchBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.SupplierReceiptSearchBusinessTransactionGenerated
	{

        public SupplierReceiptSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			// This is the second SetEventInfo call, since the base constructor has already made
			// one.
			SetEventInfo();
		}
        /// <summary>
        /// Takes only ApplicationInfo, SessionInfo and ProcessInfo from the parent; the default
        /// name and a false billing flag apply.
        /// </summary>
        public SupplierReceiptSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Forwards btName and isBillable unchanged to the generated base.
		/// </summary>
		public SupplierReceiptSearchBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
