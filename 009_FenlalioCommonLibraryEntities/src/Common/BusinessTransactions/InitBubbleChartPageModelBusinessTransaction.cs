/*
 * Prepares the output object for a bubble chart page model as a business transaction. Unlike the
 * sibling transactions in this folder, the Generated class here does not define ExecuteInternal;
 * the concrete subclass supplies it. That override only creates the output, so BubbleChartObject
 * is null afterwards. Input has no members. The CreditQueueManagement override in the Generated
 * class reports a credit event.
 */
using CodeMadeSimple.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class InitBubbleChartPageModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name and marks the transaction non-billable; the
		/// five-argument constructor takes both from the caller.
		/// </summary>
		public InitBubbleChartPageModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.InitBubbleChartPageModel", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public InitBubbleChartPageModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public InitBubbleChartPageModelBusinessTransactionInput Input { get; set; }
		public InitBubbleChartPageModelBusinessTransactionOuput Output { get; set; }

		protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail unless that is null, empty or whitespace, in which
			// case UniqueId.ToString() is sent. The event name is Name with "Event" appended.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class InitBubbleChartPageModelBusinessTransaction : InitBubbleChartPageModelBusinessTransactionGenerated
	{
		public InitBubbleChartPageModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info with the fixed name and
		/// non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public InitBubbleChartPageModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitBubbleChartPageModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Defined in the concrete class rather than the Generated one. It ignores Input and
		/// replaces Output on every call.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new InitBubbleChartPageModelBusinessTransactionOuput();
		}
	}

	public class InitBubbleChartPageModelBusinessTransactionInputGenerated
	{
		public InitBubbleChartPageModelBusinessTransactionInputGenerated()
		{
		}
	}

	public class InitBubbleChartPageModelBusinessTransactionInput : InitBubbleChartPageModelBusinessTransactionInputGenerated
	{
		public InitBubbleChartPageModelBusinessTransactionInput()
		{
		}
	}

	public class InitBubbleChartPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Not assigned by ExecuteInternal, so it is null after execution.
		/// </summary>
		public BubbleChart BubbleChartObject { get; set; }
		public InitBubbleChartPageModelBusinessTransactionOuputGenerated()
		{
		}
	}

	public class InitBubbleChartPageModelBusinessTransactionOuput : InitBubbleChartPageModelBusinessTransactionOuputGenerated
	{
		public InitBubbleChartPageModelBusinessTransactionOuput()
		{
		}
	}
}
