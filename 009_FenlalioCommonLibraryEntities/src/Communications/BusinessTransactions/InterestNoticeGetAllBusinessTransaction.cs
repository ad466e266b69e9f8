using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the InterestNotice entity.
	/// </summary>
	public abstract class InterestNoticeGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InterestNoticeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.InterestNoticeGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// The fixed name becomes the credit event name, so renaming it changes how executions
			// are recorded. This constructor always marks the transaction as not billable.
			SetEventInfo();
		}
		
		/// <summary>
		/// Constructor for the Business Transcation, that accepts the business transaction name as a parameter.
		/// </summary>
		/// <param name="btName">Indicates the business transaction name</param>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		/// <param name="isBillable">Indicates if the transaction is billable</param>
		public InterestNoticeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Use this constructor when a caller needs another name or a billable run. Name and
			// isBillable are passed through unchanged.
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public InterestNoticeGetAllBusinessTransactionInput Input
		{
			// Input must be set before execution, because ExecuteInternal reads GetAuditFields
			// from it without a null check.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public InterestNoticeGetAllBusinessTransactionOuput Output
		{
			// Output is replaced on every execution, so a reference kept from an earlier run is
			// not updated.
			get;
			set;
		}

		#endregion

		#region Execute Logic

		/// <summary>
		/// Execute method that gets called by the Business Transaction Factory
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on each run, so results from a previous execution
			// never carry over.
			Output = new InterestNoticeGetAllBusinessTransactionOuput();
			// GetAuditFields is passed through as a nullable value. Null is left for the
			// repository to interpret and is not treated as false here.
			Output.QueryResult = InterestNoticeGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event", for example
			// "CommonLibrary.Communications.InterestNoticeGetAllEvent". When CreditInfoDetail is
			// null, empty or whitespace, the detail falls back to UniqueId, so each recorded event
			// still carries a value.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	/// <summary>
	/// Concrete transaction to instantiate. It adds only constructors to the generated base.
	/// </summary>
	public class InterestNoticeGetAllBusinessTransaction : InterestNoticeGetAllBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InterestNoticeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public InterestNoticeGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// A child built this way shares the parent's application, session and process
			// information. It still takes the default name and is not billable, so its credit
			// event is recorded under its own name.
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transcation, that accepts the business transaction name as a parameter.
		/// It doesn't accept a parent.
		/// </summary>
		/// <param name="btName">Indicates the business transaction name</param>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		/// <param name="isBillable">Indicates if the transaction is billable</param>
		public InterestNoticeGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class InterestNoticeGetAllBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// Null means the caller expressed no preference. The value is forwarded to the repository
		/// unchanged.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class InterestNoticeGetAllBusinessTransactionInput : InterestNoticeGetAllBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class InterestNoticeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		/// <summary>
		/// Holds every stored interest notice returned by the repository, with no filtering applied
		/// here.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<InterestNotice> QueryResult { get; set; }
		
		#endregion
	}
	
	public class InterestNoticeGetAllBusinessTransactionOuput : InterestNoticeGetAllBusinessTransactionOuputGenerated
	{
	}
}
