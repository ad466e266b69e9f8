/*
 * Loads a single Message by numeric id as a business transaction. The caller sets Input with the
 * id and an optional audit-fields flag. ExecuteInternal forwards both to
 * MessageGenerated.Repository.GetById and stores whatever comes back in a new Output.
 * CreditQueueManagement then emits a credit event named after the transaction. Callers instantiate
 * the empty concrete subclass, since the Generated base is abstract.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Sent directly to the repository. Nothing here checks for zero or negative values.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MessageGetByIdBusinessTransactionInput : MessageGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MessageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Message QueryResult { get; set; }
	}

	public class MessageGetByIdBusinessTransactionOuput : MessageGetByIdBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Default transaction name "CommonLibrary.Messages.MessageGetById" with billing off.
		/// </summary>
		public MessageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Required before execution: Input.Id is read without a null check.
		/// </summary>
		public MessageGetByIdBusinessTransactionInput Input { get; set; } 
		public MessageGetByIdBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// Output is rebuilt on each run, so QueryResult only ever reflects the latest lookup.
			Output = new MessageGetByIdBusinessTransactionOuput();
			Output.QueryResult = MessageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// The credit detail is CreditInfoDetail when it has visible text; otherwise it is the
			// UniqueId as a string. The event name is Name plus "Event".
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageGetByIdBusinessTransaction : MessageGetByIdBusinessTransactionGenerated
	{
		public MessageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Runs the lookup in the parent transaction's context under the default name.
		/// </summary>
		public MessageGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Forwards a caller-chosen name and billing flag to the base.
		/// </summary>
		public MessageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
