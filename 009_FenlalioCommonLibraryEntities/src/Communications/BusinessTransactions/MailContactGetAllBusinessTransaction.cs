using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the MailContact entity.
	/// </summary>
	public abstract class MailContactGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public MailContactGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.MailContactGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.MailContactGetAll" and marks the transaction as not
			// billable.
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
		public MailContactGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public MailContactGetAllBusinessTransactionInput Input
		{
			// Input must be set before execution, because GetAuditFields is read from it directly.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public MailContactGetAllBusinessTransactionOuput Output
		{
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
			// A fresh output object is created on each run.
			Output = new MailContactGetAllBusinessTransactionOuput();
			// The nullable audit flag is passed through unchanged, and all stored mail contacts
			// are returned.
			Output.QueryResult = MailContactGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event". A blank CreditInfoDetail falls
			// back to UniqueId, so the recorded detail is never blank.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	public class MailContactGetAllBusinessTransaction : MailContactGetAllBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public MailContactGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public MailContactGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// The child inherits the parent's application, session and process information, but
			// not its name or billable flag.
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
		public MailContactGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class MailContactGetAllBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// Null is forwarded to the repository as-is.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class MailContactGetAllBusinessTransactionInput : MailContactGetAllBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class MailContactGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		public Fenlalio.CommonLibrary.Collections.CustomList<MailContact> QueryResult { get; set; }
		
		#endregion
	}
	
	public class MailContactGetAllBusinessTransactionOuput : MailContactGetAllBusinessTransactionOuputGenerated
	{
	}
}
