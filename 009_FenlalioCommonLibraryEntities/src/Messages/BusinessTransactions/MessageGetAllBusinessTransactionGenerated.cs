/*
 * Fetches every Message record as a business transaction. Input holds only a nullable audit-fields
 * flag, which ExecuteInternal passes to MessageGenerated.Repository.GetAll. The resulting list
 * goes into a newly created Output. CreditQueueManagement then reports a credit event built from
 * the transaction name and either CreditInfoDetail or the UniqueId. The empty Input, Output and
 * transaction subclasses derive from the Generated classes and are the types callers use.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable and forwarded untouched to the repository.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}

	public class MessageGetAllBusinessTransactionInput : MessageGetAllBusinessTransactionInputGenerated
	{
	}

	public class MessageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Collections.CustomList<Message> QueryResult { get; set; }
	}

	public class MessageGetAllBusinessTransactionOuput : MessageGetAllBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Messages.MessageGetAll"; always non-billable through this
		/// constructor.
		/// </summary>
		public MessageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Has to be assigned before running, because ExecuteInternal reads Input.GetAuditFields
		/// without a null check.
		/// </summary>
		public MessageGetAllBusinessTransactionInput Input { get; set; } 
		public MessageGetAllBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// Creating Output here means a failed repository call leaves an output with no
			// QueryResult assigned.
			Output = new MessageGetAllBusinessTransactionOuput();
			Output.QueryResult = MessageGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// Event name is Name with "Event" appended. The last argument falls back to
			// UniqueId.ToString() when CreditInfoDetail is null, empty or only whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageGetAllBusinessTransaction : MessageGetAllBusinessTransactionGenerated
	{
		public MessageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Child transaction inheriting the parent's context; the parent must be non-null.
		/// </summary>
		public MessageGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public MessageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
