/*
 * Retrieves one MessageQuestion by numeric id as a business transaction. The caller fills Input
 * with the id and an optional audit flag before execution. ExecuteInternal creates a fresh Output
 * and stores the result of MessageQuestionGenerated.Repository.GetById in it.
 * CreditQueueManagement reports a credit event keyed on the transaction name, with
 * CreditInfoDetail or the UniqueId as detail. Only the empty subclass can be instantiated, because
 * its Generated base is abstract.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageQuestionGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Passed unchanged as the repository lookup key.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MessageQuestionGetByIdBusinessTransactionInput : MessageQuestionGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MessageQuestionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds whatever the repository returns for the id.
		/// </summary>
		public MessageQuestion QueryResult { get; set; }
	}

	public class MessageQuestionGetByIdBusinessTransactionOuput : MessageQuestionGetByIdBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageQuestionGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Messages.MessageQuestionGetById", non-billable.
		/// </summary>
		public MessageQuestionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageQuestionGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageQuestionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Read directly in ExecuteInternal, so it must be set before the transaction runs.
		/// </summary>
		public MessageQuestionGetByIdBusinessTransactionInput Input { get; set; } 
		public MessageQuestionGetByIdBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// Output is replaced each time, so callers should read it after execution, not before.
			Output = new MessageQuestionGetByIdBusinessTransactionOuput();
			Output.QueryResult = MessageQuestionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// Event name is Name with "Event" appended. The detail uses CreditInfoDetail unless it
			// is null or whitespace, in which case the UniqueId string is sent.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageQuestionGetByIdBusinessTransaction : MessageQuestionGetByIdBusinessTransactionGenerated
	{
		public MessageQuestionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Inherits the parent's context and uses the default name; passing null throws
		/// NullReferenceException.
		/// </summary>
		public MessageQuestionGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Allows a different transaction name and billing flag for the same lookup.
		/// </summary>
		public MessageQuestionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
