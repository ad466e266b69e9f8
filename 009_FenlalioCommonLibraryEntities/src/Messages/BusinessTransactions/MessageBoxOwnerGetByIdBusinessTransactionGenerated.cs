/*
 * Looks up one message box owner by numeric id as a business transaction. The caller constructs
 * the transaction with application, session and process context and assigns Input. Execution then
 * reaches ExecuteInternal through the BusinessTransaction base, which replaces Output with a new
 * object holding the repository result. CreditQueueManagement reports a credit event named after
 * the transaction. The Generated class is abstract, so the empty subclass is the type callers
 * instantiate.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageBoxOwnerGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Passed unchanged to the repository lookup, together with the nullable audit flag.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MessageBoxOwnerGetByIdBusinessTransactionInput : MessageBoxOwnerGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MessageBoxOwnerGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public MessageBoxOwner QueryResult { get; set; }
	}

	public class MessageBoxOwnerGetByIdBusinessTransactionOuput : MessageBoxOwnerGetByIdBusinessTransactionOuputGenerated
	{
	}

	public abstract class MessageBoxOwnerGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name and isBillable false, then sets event info once the base
		/// constructor has finished.
		/// </summary>
		public MessageBoxOwnerGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.MessageBoxOwnerGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Lets a caller run the same lookup under a different transaction name and billing flag.
		/// </summary>
		public MessageBoxOwnerGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Must be assigned before execution, because ExecuteInternal reads Input.Id directly and a
		/// null Input throws NullReferenceException.
		/// </summary>
		public MessageBoxOwnerGetByIdBusinessTransactionInput Input { get; set; } 
		public MessageBoxOwnerGetByIdBusinessTransactionOuput Output { get; set; } 

		protected override void ExecuteInternal()
		{
			// A fresh output is built on every run, so a reused transaction does not carry the
			// previous result forward.
			Output = new MessageBoxOwnerGetByIdBusinessTransactionOuput();
			Output.QueryResult = MessageBoxOwnerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so the default name gives
			// "CommonLibrary.Messages.MessageBoxOwnerGetByIdEvent". The detail is
			// CreditInfoDetail, or the UniqueId text when that value is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event",
			this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
		}
	}

	public class MessageBoxOwnerGetByIdBusinessTransaction : MessageBoxOwnerGetByIdBusinessTransactionGenerated
	{
		public MessageBoxOwnerGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Builds a child transaction that shares the parent's context, with the default name and
		/// non-billable. A null parent throws NullReferenceException when its properties are read.
		/// </summary>
		public MessageBoxOwnerGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public MessageBoxOwnerGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}

}
