/*
 * Fetches all MessageQuestion records through a business transaction. Input contributes only a
 * nullable audit-fields flag, which ExecuteInternal hands to
 * MessageQuestionGenerated.Repository.GetAll. The list it returns is placed in a newly created
 * Output. CreditQueueManagement emits a credit event whose name is the transaction name plus
 * "Event". The non-Generated subclasses add nothing and are the types callers create.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageQuestionGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable; the repository receives it exactly as set.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	public class MessageQuestionGetAllBusinessTransactionInput : MessageQuestionGetAllBusinessTransactionInputGenerated
	{
	}

	public class MessageQuestionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// List of MessageQuestion entities returned by the repository's GetAll call.
		/// </summary>
		public Collections.CustomList<MessageQuestion> QueryResult { get; set; }
	}

	public class MessageQuestionGetAllBusinessTransactionOuput : MessageQuestionGetAllBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageQuestionGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses "CommonLibrary.Messages.MessageQuestionGetAll" and marks the transaction
		/// non-billable.
		/// </summary>
		public MessageQuestionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageQuestionGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageQuestionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Must hold an instance before running, or reading GetAuditFields throws
		/// NullReferenceException.
		/// </summary>
		public MessageQuestionGetAllBusinessTransactionInput Input { get; set; } 
		public MessageQuestionGetAllBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// New output per execution, discarding any earlier result.
			Output = new MessageQuestionGetAllBusinessTransactionOuput();
			Output.QueryResult = MessageQuestionGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// For the default name the event is
			// "CommonLibrary.Messages.MessageQuestionGetAllEvent". Blank CreditInfoDetail is
			// replaced by the UniqueId text.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageQuestionGetAllBusinessTransaction : MessageQuestionGetAllBusinessTransactionGenerated
	{
		public MessageQuestionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Child transaction taking application, session and process info from the parent.
		/// </summary>
		public MessageQuestionGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Custom name and billing flag pass straight through to BusinessTransaction.
		/// </summary>
		public MessageQuestionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
