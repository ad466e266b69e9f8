/*
 * Looks up one HorizontalTimeline by its numeric Id through the repository's GetById and returns
 * it in a typed output object. The caller fills Input with the Id and the optional audit flag. The
 * ExecuteInternal override passes both to GetById and stores the result in Output.
 * CreditQueueManagement reports a credit event for the transaction. The behaviour sits in the
 * Generated classes, and the plain subclasses only add constructors.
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
	public abstract class HorizontalTimelineGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed transaction name and non-billable; use the five-argument constructor for another
		/// name or billing flag.
		/// </summary>
		public HorizontalTimelineGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.HorizontalTimelineGetById", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public HorizontalTimelineGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public HorizontalTimelineGetByIdBusinessTransactionInput Input { get; set; }
		public HorizontalTimelineGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be set beforehand, or reading Input.Id throws NullReferenceException. Output
		/// is recreated on each call, so an earlier QueryResult is dropped.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HorizontalTimelineGetByIdBusinessTransactionOuput();
			Output.QueryResult = HorizontalTimelineGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is null, empty or whitespace, the UniqueId text becomes the
			// credit detail; otherwise CreditInfoDetail is sent as is. The event name is Name
			// followed by "Event".
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class HorizontalTimelineGetByIdBusinessTransaction : HorizontalTimelineGetByIdBusinessTransactionGenerated
	{
		public HorizontalTimelineGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the parent's application, session and process info with the fixed name and the
		/// non-billable flag. A null parent throws NullReferenceException here.
		/// </summary>
		public HorizontalTimelineGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalTimelineGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class HorizontalTimelineGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// A long has no null state, so an Input whose Id was never assigned sends 0 to GetById.
		/// </summary>
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
		public HorizontalTimelineGetByIdBusinessTransactionInputGenerated()
		{
		}
	}

	public class HorizontalTimelineGetByIdBusinessTransactionInput : HorizontalTimelineGetByIdBusinessTransactionInputGenerated
	{
		public HorizontalTimelineGetByIdBusinessTransactionInput()
		{
		}
	}

	public class HorizontalTimelineGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds whatever GetById returns and stays null until ExecuteInternal assigns it.
		/// </summary>
		public HorizontalTimeline QueryResult { get; set; }
		public HorizontalTimelineGetByIdBusinessTransactionOuputGenerated()
		{
		}
	}

	public class HorizontalTimelineGetByIdBusinessTransactionOuput : HorizontalTimelineGetByIdBusinessTransactionOuputGenerated
	{
		public HorizontalTimelineGetByIdBusinessTransactionOuput()
		{
		}
	}
}
