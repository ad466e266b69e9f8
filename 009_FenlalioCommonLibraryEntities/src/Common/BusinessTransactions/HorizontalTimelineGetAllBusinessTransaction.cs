/*
 * Fetches the HorizontalTimeline list from the repository's GetAll and returns it in a typed
 * output object. A caller sets Input before the transaction executes. The ExecuteInternal override
 * then fills Output.QueryResult, passing Input's audit flag to GetAll. The CreditQueueManagement
 * override reports a credit event for the transaction. The Generated classes carry the behaviour,
 * and the plain subclasses add constructors only.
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
	public abstract class HorizontalTimelineGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name and marks the transaction non-billable; the
		/// five-argument constructor lets a caller choose both.
		/// </summary>
		public HorizontalTimelineGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.HorizontalTimelineGetAll", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public HorizontalTimelineGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public HorizontalTimelineGetAllBusinessTransactionInput Input { get; set; }
		public HorizontalTimelineGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be set first, because reading Input.GetAuditFields on a null Input throws
		/// NullReferenceException. A null GetAuditFields is passed to GetAll unchanged. Output is
		/// replaced on every call, so executing twice discards the first result.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HorizontalTimelineGetAllBusinessTransactionOuput();
			Output.QueryResult = HorizontalTimelineGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// CreditInfoDetail is sent as the detail unless it is null, empty or whitespace. For
			// example, a detail of "  " is replaced by UniqueId.ToString(). The event name is Name
			// with "Event" appended.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class HorizontalTimelineGetAllBusinessTransaction : HorizontalTimelineGetAllBusinessTransactionGenerated
	{
		public HorizontalTimelineGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes the parent's application, session and process info on, with the fixed name and
		/// the non-billable flag. A null parent throws NullReferenceException while these arguments
		/// are being read.
		/// </summary>
		public HorizontalTimelineGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalTimelineGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class HorizontalTimelineGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
		public HorizontalTimelineGetAllBusinessTransactionInputGenerated()
		{
		}
	}

	public class HorizontalTimelineGetAllBusinessTransactionInput : HorizontalTimelineGetAllBusinessTransactionInputGenerated
	{
		public HorizontalTimelineGetAllBusinessTransactionInput()
		{
		}
	}

	public class HorizontalTimelineGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<HorizontalTimeline> QueryResult { get; set; }
		public HorizontalTimelineGetAllBusinessTransactionOuputGenerated()
		{
		}
	}

	public class HorizontalTimelineGetAllBusinessTransactionOuput : HorizontalTimelineGetAllBusinessTransactionOuputGenerated
	{
		public HorizontalTimelineGetAllBusinessTransactionOuput()
		{
		}
	}
}
