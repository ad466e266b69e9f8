using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the InvitationNotice entity.
	/// </summary>
	public abstract class InvitationNoticeGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InvitationNoticeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.InvitationNoticeGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.InvitationNoticeGetAll" and marks the transaction as
			// not billable.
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
		public InvitationNoticeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public InvitationNoticeGetAllBusinessTransactionInput Input
		{
			// Input must be set before execution, because GetAuditFields is read from it without a
			// null check.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public InvitationNoticeGetAllBusinessTransactionOuput Output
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
			// A fresh output object is created on every run, so earlier results do not leak into a
			// later execution.
			Output = new InvitationNoticeGetAllBusinessTransactionOuput();
			// The nullable audit flag is forwarded as-is, and the full set of invitation notices
			// is returned unfiltered.
			Output.QueryResult = InvitationNoticeGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// Credit is recorded under the transaction name plus "Event", for the company and user
			// of the current session. The detail is CreditInfoDetail, or UniqueId when that is
			// blank.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	public class InvitationNoticeGetAllBusinessTransaction : InvitationNoticeGetAllBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InvitationNoticeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public InvitationNoticeGetAllBusinessTransaction(BusinessTransaction parent)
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
		public InvitationNoticeGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class InvitationNoticeGetAllBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// Null is passed to the repository unchanged and is not converted to false.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class InvitationNoticeGetAllBusinessTransactionInput : InvitationNoticeGetAllBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class InvitationNoticeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		public Fenlalio.CommonLibrary.Collections.CustomList<InvitationNotice> QueryResult { get; set; }
		
		#endregion
	}
	
	public class InvitationNoticeGetAllBusinessTransactionOuput : InvitationNoticeGetAllBusinessTransactionOuputGenerated
	{
	}
}
