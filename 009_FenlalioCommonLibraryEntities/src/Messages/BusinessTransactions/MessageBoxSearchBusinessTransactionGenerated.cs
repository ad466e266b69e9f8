/*
 * Runs a message box search as a business transaction. The caller supplies a
 * MessageBoxSearchQueryParameters object in Input, and ExecuteInternal hands that object unchanged
 * to MessageBoxGenerated.Repository.MessageBoxSearch. The returned list of result-set rows is
 * stored in a newly created Output. After that, CreditQueueManagement records a credit event keyed
 * on the transaction name. Callers create the empty concrete subclass, because the Generated class
 * is abstract.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageBoxSearchBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Forwarded as-is to the repository search; any filtering rules live with the repository,
		/// not here.
		/// </summary>
		public MessageBoxSearchQueryParameters QueryParameters { get; set; }
	}

	public class MessageBoxSearchBusinessTransactionInput : MessageBoxSearchBusinessTransactionInputGenerated
	{
	}

	public class MessageBoxSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Rows are MessageBoxSearchQueryResultSet projections rather than MessageBox entities.
		/// </summary>
		public Collections.CustomList<MessageBoxSearchQueryResultSet> QueryResult { get; set; }
	}

	public class MessageBoxSearchBusinessTransactionOuput : MessageBoxSearchBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageBoxSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers as "CommonLibrary.Messages.MessageBoxSearch" and non-billable.
		/// </summary>
		public MessageBoxSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageBoxSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public MessageBoxSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Needs to be set before execution, because ExecuteInternal dereferences Input to read
		/// QueryParameters.
		/// </summary>
		public MessageBoxSearchBusinessTransactionInput Input { get; set; } 
		public MessageBoxSearchBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// Output is replaced on every execution rather than reused.
			Output = new MessageBoxSearchBusinessTransactionOuput();
			Output.QueryResult = MessageBoxGenerated.Repository.MessageBoxSearch(Input.QueryParameters);
		}
		protected override void CreditQueueManagement()
		{
			// For example, with the default name the event is
			// "CommonLibrary.Messages.MessageBoxSearchEvent", and the detail is the UniqueId
			// string unless CreditInfoDetail has non-whitespace text.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageBoxSearchBusinessTransaction : MessageBoxSearchBusinessTransactionGenerated
	{
		public MessageBoxSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent transaction's application, session and process info, so the search
		/// runs in the same context as its caller.
		/// </summary>
		public MessageBoxSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Takes a custom name and billing flag, which are passed straight to BusinessTransaction.
		/// </summary>
		public MessageBoxSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
