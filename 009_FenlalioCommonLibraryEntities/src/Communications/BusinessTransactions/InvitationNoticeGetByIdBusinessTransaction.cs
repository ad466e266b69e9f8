using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the InvitationNotice entity.
	/// </summary>
	public abstract class InvitationNoticeGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InvitationNoticeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.InvitationNoticeGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.InvitationNoticeGetById" and isBillable to false.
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
		public InvitationNoticeGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public InvitationNoticeGetByIdBusinessTransactionInput Input
		{
			// Input must be assigned before execution, because both Id and GetAuditFields are read
			// from it.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public InvitationNoticeGetByIdBusinessTransactionOuput Output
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
			// The output is replaced on each execution.
			Output = new InvitationNoticeGetByIdBusinessTransactionOuput();
			// Any long is accepted as the Id, and an unset Id is 0. The repository result is
			// stored without a null check.
			Output.QueryResult = InvitationNoticeGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// Credit is recorded under the transaction name plus "Event". A null, empty or
			// whitespace CreditInfoDetail falls back to UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	public class InvitationNoticeGetByIdBusinessTransaction : InvitationNoticeGetByIdBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InvitationNoticeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public InvitationNoticeGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// The child shares the parent's application, session and process information, but
			// takes the default name and is not billable.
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
		public InvitationNoticeGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class InvitationNoticeGetByIdBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// An unset Id defaults to 0 because the property is not nullable.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class InvitationNoticeGetByIdBusinessTransactionInput : InvitationNoticeGetByIdBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class InvitationNoticeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		public InvitationNotice QueryResult { get; set; }
		
		#endregion
	}
	
	public class InvitationNoticeGetByIdBusinessTransactionOuput : InvitationNoticeGetByIdBusinessTransactionOuputGenerated
	{
	}
}
