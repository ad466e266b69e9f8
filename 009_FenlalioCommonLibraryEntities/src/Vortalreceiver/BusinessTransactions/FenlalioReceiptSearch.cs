/*
 * Defines the paged receipt search transaction with its input and output classes. ExecuteInternal
 * passes TSProvider, StartIdx, EndIdx and OrderParam unchanged to the repository's
 * FenlalioReceiptSearch and stores the result set in a new Output. CreditQueueManagement reports a
 * credit event under the transaction's name. The concrete class adds constructors, one of which
 * takes its context from a parent transaction. Input must be assigned before execution.
 */
using System; 
using System.Transactions; 

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
	{
	/// <summary>
	/// Base for the paged receipt search; the short constructor names it
	/// "CommonLibrary.Vortalreceiver.FenlalioReceiptSearch" and marks it non-billable.
	/// </summary>
	public abstract class FenlalioReceiptSearchBusinessTransactionGenerated : BusinessTransaction 
		{
		public FenlalioReceiptSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioReceiptSearch", applicationInfo, sessionInfo, processInfo, false)
        	{
			SetEventInfo();
        	}
        	
		/// <summary>
		/// Lets a caller pick the transaction name and billing flag instead of the defaults.
		/// </summary>
		public FenlalioReceiptSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        	{                                                                                      
			SetEventInfo();
        	}

		public FenlalioReceiptSearchBusinessTransactionInput Input { get; set; }
		public FenlalioReceiptSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// No paging or ordering is done here; the repository receives the nullable bounds and
		/// order as given, null included, and each run replaces Output.
		/// </summary>
		protected override void ExecuteInternal()
			{
			Output = new FenlalioReceiptSearchBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiptGenerated.Repository.FenlalioReceiptSearch(Input.TSProvider, Input.StartIdx, Input.EndIdx, Input.OrderParam);


			}
		
		protected override void CreditQueueManagement()
            {
			// Event name is Name + "Event"; a blank CreditInfoDetail falls back to the
			// transaction's UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            }
		}
	
	public class FenlalioReceiptSearchBusinessTransaction : FenlalioReceiptSearchBusinessTransactionGenerated 
		{

		/// <summary>
		/// Each constructor here repeats the SetEventInfo call the base constructor already made.
		/// </summary>
		public FenlalioReceiptSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
        	{
			SetEventInfo();
        	}
		
		/// <summary>
		/// Passes only the parent's ApplicationInfo, SessionInfo and ProcessInfo to the base; name
		/// and billing take the defaults.
		/// </summary>
		public FenlalioReceiptSearchBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        	 {
            SetEventInfo();
        	}

		public FenlalioReceiptSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        	{
			SetEventInfo();
        	}
		}
	
	public class FenlalioReceiptSearchBusinessTransactionInputGenerated 
		{
		
		public string TSProvider { get; set; } 
		/// <summary>
		/// StartIdx and EndIdx are nullable longs; a null bound is passed to the repository as
		/// null.
		/// </summary>
		public Nullable<long> StartIdx { get; set; } 
		public Nullable<long> EndIdx { get; set; } 
		/// <summary>
		/// Nullable, so a search may be run with no OrderParam at all; the value goes to the
		/// repository unchanged.
		/// </summary>
		public Nullable<FenlalioReceiptSearchOrderParamEnum> OrderParam { get; set; } 


		public FenlalioReceiptSearchBusinessTransactionInputGenerated()
        	{
        	}
		}
	
	public class FenlalioReceiptSearchBusinessTransactionInput : FenlalioReceiptSearchBusinessTransactionInputGenerated 
		{
		
		
		
		
		public FenlalioReceiptSearchBusinessTransactionInput()
        	{
        	}
		}
	
	public class FenlalioReceiptSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput 
		{
		
		/// <summary>
		/// The result set returned by FenlalioReceiptSearch, set only in ExecuteInternal.
		/// </summary>
		public FenlalioReceiptSearchQueryResultSet QueryResult { get; set; } 
		
		
		
		
		
		public FenlalioReceiptSearchBusinessTransactionOuputGenerated()
        	{
        	}
		}
	
	public class FenlalioReceiptSearchBusinessTransactionOuput : FenlalioReceiptSearchBusinessTransactionOuputGenerated 
		{
		
		
		
		
		
		
		public FenlalioReceiptSearchBusinessTransactionOuput()
        	{
        	}
		}
	}
