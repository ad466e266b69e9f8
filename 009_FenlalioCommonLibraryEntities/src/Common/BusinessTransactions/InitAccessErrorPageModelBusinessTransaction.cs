/*
 * Sets up the output object for an access-error page model as a business transaction. The
 * ExecuteInternal override only creates an empty output, so ReturnPage is still null afterwards.
 * Input's ControllerInitActionName is not read by this transaction. The CreditQueueManagement
 * override reports a credit event, and the plain subclasses add constructors only.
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
	public abstract class InitAccessErrorPageModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed transaction name with billing off; the five-argument constructor takes a custom
		/// name and billing flag.
		/// </summary>
		public InitAccessErrorPageModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.InitAccessErrorPageModel", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public InitAccessErrorPageModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public InitAccessErrorPageModelBusinessTransactionInput Input { get; set; }
		public InitAccessErrorPageModelBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Does not read Input, so this runs even when Input is null. Each call replaces Output
		/// with a new instance.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new InitAccessErrorPageModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// CreditInfoDetail is the credit detail unless it is null, empty or whitespace, in
			// which case UniqueId.ToString() is sent. The event name is Name with "Event"
			// appended.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class InitAccessErrorPageModelBusinessTransaction : InitAccessErrorPageModelBusinessTransactionGenerated
	{
		public InitAccessErrorPageModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the parent's application, session and process info with the fixed name and the
		/// non-billable flag. A null parent throws NullReferenceException here.
		/// </summary>
		public InitAccessErrorPageModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitAccessErrorPageModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class InitAccessErrorPageModelBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Not read by ExecuteInternal in this transaction.
		/// </summary>
		public string ControllerInitActionName { get; set; }
		public InitAccessErrorPageModelBusinessTransactionInputGenerated()
		{
		}
	}

	public class InitAccessErrorPageModelBusinessTransactionInput : InitAccessErrorPageModelBusinessTransactionInputGenerated
	{
		public InitAccessErrorPageModelBusinessTransactionInput()
		{
		}
	}

	public class InitAccessErrorPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public string ReturnPage { get; set; }
		public InitAccessErrorPageModelBusinessTransactionOuputGenerated()
		{
		}
	}

	public class InitAccessErrorPageModelBusinessTransactionOuput : InitAccessErrorPageModelBusinessTransactionOuputGenerated
	{
		public InitAccessErrorPageModelBusinessTransactionOuput()
		{
		}
	}
}
