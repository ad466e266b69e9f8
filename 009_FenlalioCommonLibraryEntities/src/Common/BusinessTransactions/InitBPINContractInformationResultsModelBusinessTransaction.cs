/*
 * Prepares the output object for a BPIN contract information results model as a business
 * transaction. The output declares validation result strings, an error message and flag, and
 * parent area, controller, action and model-key names. The ExecuteInternal override only creates
 * this output and leaves every member at its default. The CreditQueueManagement override reports a
 * credit event. The Generated classes carry the behaviour, and the plain subclasses only add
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
	public abstract class InitBPINContractInformationResultsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed transaction name and non-billable; the five-argument constructor lets a caller set
		/// both.
		/// </summary>
		public InitBPINContractInformationResultsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.InitBPINContractInformationResultsModel", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public InitBPINContractInformationResultsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

		public InitBPINContractInformationResultsModelBusinessTransactionInput Input { get; set; }
		public InitBPINContractInformationResultsModelBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input is not read, so a null Input is fine here. The new output has all strings and
		/// nullable flags set to null and HasError set to false. Each call replaces any earlier
		/// Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new InitBPINContractInformationResultsModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// When CreditInfoDetail is null, empty or whitespace, the UniqueId text is sent as the
			// detail; otherwise CreditInfoDetail is sent. The event name is Name followed by
			// "Event".
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString() : CreditInfoDetail);
		}
	}

	public class InitBPINContractInformationResultsModelBusinessTransaction : InitBPINContractInformationResultsModelBusinessTransactionGenerated
	{
		public InitBPINContractInformationResultsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes on the parent's application, session and process info with the fixed name and
		/// non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public InitBPINContractInformationResultsModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitBPINContractInformationResultsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class InitBPINContractInformationResultsModelBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Not used by ExecuteInternal in this transaction.
		/// </summary>
		public string ControllerInitActionName { get; set; }
		public InitBPINContractInformationResultsModelBusinessTransactionInputGenerated()
		{
		}
	}

	public class InitBPINContractInformationResultsModelBusinessTransactionInput : InitBPINContractInformationResultsModelBusinessTransactionInputGenerated
	{
		public InitBPINContractInformationResultsModelBusinessTransactionInput()
		{
		}
	}

	public class InitBPINContractInformationResultsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// This flag and CallBPINWebService are nullable, so they read null rather than false after
		/// ExecuteInternal.
		/// </summary>
		public bool? ExistsCallBackAction { get; set; }
		public bool? CallBPINWebService { get; set; }
		public string BPINCode { get; set; }
		public string BPINYear { get; set; }
		public string BPINValidationEntity { get; set; }
		public string BPINValidationProject { get; set; }
		public string BPINValidationResources { get; set; }
		public string BPINValidationResult { get; set; }
		public string BPINValidationTerm { get; set; }
		public string BPINValidationFinalTerm { get; set; }
		public string ErrorMessage { get; set; }
		/// <summary>
		/// A plain bool, so it reads false after ExecuteInternal, unlike the nullable flags above.
		/// </summary>
		public bool HasError { get; set; }
		public string ParentAreaName { get; set; }
		public string ParentControllerName { get; set; }
		public string ParentActionName { get; set; }
		public string ParentModelKey { get; set; }
		public InitBPINContractInformationResultsModelBusinessTransactionOuputGenerated()
		{
		}
	}

	public class InitBPINContractInformationResultsModelBusinessTransactionOuput : InitBPINContractInformationResultsModelBusinessTransactionOuputGenerated
	{
		public InitBPINContractInformationResultsModelBusinessTransactionOuput()
		{
		}
	}
}
