/*
 * Looks up one HorizontalTimelineItem by a numeric Id through the repository's GetById and returns
 * it in a typed output object. The caller fills Input with the Id and an optional audit flag. The
 * ExecuteInternal override forwards both to GetById and stores the result in Output.QueryResult.
 * The CreditQueueManagement override reports a credit event for the transaction. The Generated
 * classes hold the behaviour, and the plain subclasses add only constructors.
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
	public abstract class HorizontalTimelineItemGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name and is non-billable; pick another name or billing flag
		/// through the five-argument constructor.
		/// </summary>
		public HorizontalTimelineItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.HorizontalTimelineItemGetById", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public HorizontalTimelineItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public HorizontalTimelineItemGetByIdBusinessTransactionInput Input { get; set; }
		public HorizontalTimelineItemGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be non-null, since Input.Id is read first and throws NullReferenceException
		/// otherwise. A fresh Output is built on every call, replacing the earlier result.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HorizontalTimelineItemGetByIdBusinessTransactionOuput();
			Output.QueryResult = HorizontalTimelineItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// A null, empty or whitespace CreditInfoDetail is replaced by the UniqueId text. For
			// example, an empty string sends UniqueId.ToString(). The event name is Name plus
			// "Event".
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class HorizontalTimelineItemGetByIdBusinessTransaction : HorizontalTimelineItemGetByIdBusinessTransactionGenerated
	{
		public HorizontalTimelineItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes on the parent's application, session and process info and keeps the fixed name
		/// and non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public HorizontalTimelineItemGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalTimelineItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class HorizontalTimelineItemGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Not nullable, so an unassigned Id reaches GetById as 0.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
		public HorizontalTimelineItemGetByIdBusinessTransactionInputGenerated()
		{
		}
	}

	public class HorizontalTimelineItemGetByIdBusinessTransactionInput : HorizontalTimelineItemGetByIdBusinessTransactionInputGenerated
	{
		public HorizontalTimelineItemGetByIdBusinessTransactionInput()
		{
		}
	}

	public class HorizontalTimelineItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Receives whatever GetById returns and is null before ExecuteInternal runs.
		/// </summary>
		public HorizontalTimelineItem QueryResult { get; set; }
		public HorizontalTimelineItemGetByIdBusinessTransactionOuputGenerated()
		{
		}
	}

	public class HorizontalTimelineItemGetByIdBusinessTransactionOuput : HorizontalTimelineItemGetByIdBusinessTransactionOuputGenerated
	{
		public HorizontalTimelineItemGetByIdBusinessTransactionOuput()
		{
		}
	}
}
