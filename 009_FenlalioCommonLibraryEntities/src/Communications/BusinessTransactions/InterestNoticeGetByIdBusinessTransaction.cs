using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the InterestNotice entity.
	/// </summary>
	public abstract class InterestNoticeGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InterestNoticeGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.InterestNoticeGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.InterestNoticeGetById" and isBillable to false.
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
		public InterestNoticeGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public InterestNoticeGetByIdBusinessTransactionInput Input
		{
			// Input must be assigned before execution, because ExecuteInternal dereferences it to
			// read Id and GetAuditFields.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public InterestNoticeGetByIdBusinessTransactionOuput Output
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
			Output = new InterestNoticeGetByIdBusinessTransactionOuput();
			// Input.Id is a long that defaults to 0 when unset. Whatever the repository returns
			// for an unknown id is stored as-is, without a null check here.
			Output.QueryResult = InterestNoticeGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event". A blank CreditInfoDetail is
			// replaced by UniqueId, so the recorded detail is never blank.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	public class InterestNoticeGetByIdBusinessTransaction : InterestNoticeGetByIdBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public InterestNoticeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public InterestNoticeGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// The child shares the parent's application, session and process information, but
			// keeps its own default name and non-billable flag.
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
		public InterestNoticeGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class InterestNoticeGetByIdBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// Required lookup key. Because the type is not nullable, an unset Id silently becomes 0.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class InterestNoticeGetByIdBusinessTransactionInput : InterestNoticeGetByIdBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class InterestNoticeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		/// <summary>
		/// Single record result. Its value on a missing id depends on the repository.
		/// </summary>
		public InterestNotice QueryResult { get; set; }
		
		#endregion
	}
	
	public class InterestNoticeGetByIdBusinessTransactionOuput : InterestNoticeGetByIdBusinessTransactionOuputGenerated
	{
	}
}
