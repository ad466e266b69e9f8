using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the MailAttachment entity.
	/// </summary>
	public abstract class MailAttachmentGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public MailAttachmentGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.MailAttachmentGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.MailAttachmentGetAll" and marks the transaction as not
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
		public MailAttachmentGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public MailAttachmentGetAllBusinessTransactionInput Input
		{
			// Input must be set before execution, because ExecuteInternal reads GetAuditFields
			// from it directly.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public MailAttachmentGetAllBusinessTransactionOuput Output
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
			// A new output object is created per run, so results from separate executions never
			// mix.
			Output = new MailAttachmentGetAllBusinessTransactionOuput();
			// The nullable audit flag goes to the repository unchanged, and every stored mail
			// attachment is returned.
			Output.QueryResult = MailAttachmentGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The event name is the transaction name plus "Event", for example
			// "CommonLibrary.Communications.MailAttachmentGetAllEvent". A blank CreditInfoDetail
			// is replaced by UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
	
	public class MailAttachmentGetAllBusinessTransaction : MailAttachmentGetAllBusinessTransactionGenerated
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public MailAttachmentGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Constructor for the Business Transaction.
		/// It uses the parent's application, session and process information.
		/// </summary>
		/// <param name="parent"></param>
		public MailAttachmentGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// The child uses the parent's application, session and process information, with the
			// default name and non-billable flag.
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
		public MailAttachmentGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Input Parameters
	/// </summary>
	public class MailAttachmentGetAllBusinessTransactionInputGenerated 
	{
		#region Properties
		/// <summary>
		/// Null is forwarded as-is and is not treated as false here.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion
	}
	
	public class MailAttachmentGetAllBusinessTransactionInput : MailAttachmentGetAllBusinessTransactionInputGenerated
	{
	}
	
	/// <summary>
	/// Auto Generated class that encapsulates Ouput Parameters
	/// </summary>
	public class MailAttachmentGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Properties
		
		/// <summary>
		/// Unfiltered list of all mail attachments returned by the repository.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<MailAttachment> QueryResult { get; set; }
		
		#endregion
	}
	
	public class MailAttachmentGetAllBusinessTransactionOuput : MailAttachmentGetAllBusinessTransactionOuputGenerated
	{
	}
}
