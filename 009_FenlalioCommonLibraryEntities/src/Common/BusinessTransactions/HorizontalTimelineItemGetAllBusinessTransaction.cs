/*
 * Fetches the HorizontalTimelineItem list from the repository's GetAll and hands it back in a
 * typed output object. A caller assigns Input before execution. The ExecuteInternal override then
 * builds a new Output whose QueryResult is the repository's list, with Input's audit flag passed
 * straight through. The CreditQueueManagement override reports a credit event naming this
 * transaction. The behaviour lives in the Generated classes, and the plain subclasses only add
 * constructors.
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
	public abstract class HorizontalTimelineItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed transaction name with billing off; the five-argument constructor lets a caller
		/// choose both.
		/// </summary>
		public HorizontalTimelineItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.HorizontalTimelineItemGetAll", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public HorizontalTimelineItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public HorizontalTimelineItemGetAllBusinessTransactionInput Input { get; set; }
		public HorizontalTimelineItemGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Reading Input.GetAuditFields requires a non-null Input, or a NullReferenceException is
		/// thrown. A null flag reaches GetAll as null, and the repository decides what it means.
		/// Each call replaces Output, so a second execution drops the first list.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HorizontalTimelineItemGetAllBusinessTransactionOuput();
			Output.QueryResult = HorizontalTimelineItemGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// The detail is CreditInfoDetail unless that is null, empty or whitespace, in which
			// case UniqueId.ToString() is used instead. The event name is Name with "Event"
			// appended.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class HorizontalTimelineItemGetAllBusinessTransaction : HorizontalTimelineItemGetAllBusinessTransactionGenerated
	{
		public HorizontalTimelineItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info, with the fixed name and
		/// non-billable flag. A null parent makes these reads throw NullReferenceException.
		/// </summary>
		public HorizontalTimelineItemGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalTimelineItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class HorizontalTimelineItemGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
		public HorizontalTimelineItemGetAllBusinessTransactionInputGenerated()
		{
		}
	}

	public class HorizontalTimelineItemGetAllBusinessTransactionInput : HorizontalTimelineItemGetAllBusinessTransactionInputGenerated
	{
		public HorizontalTimelineItemGetAllBusinessTransactionInput()
		{
		}
	}

	public class HorizontalTimelineItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<HorizontalTimelineItem> QueryResult { get; set; }
		public HorizontalTimelineItemGetAllBusinessTransactionOuputGenerated()
		{
		}
	}

	public class HorizontalTimelineItemGetAllBusinessTransactionOuput : HorizontalTimelineItemGetAllBusinessTransactionOuputGenerated
	{
		public HorizontalTimelineItemGetAllBusinessTransactionOuput()
		{
		}
	}
}
