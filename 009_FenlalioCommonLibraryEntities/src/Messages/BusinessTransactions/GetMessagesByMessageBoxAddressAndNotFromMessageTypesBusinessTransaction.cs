/*
 * Runs GetMessagesByMessageBoxAddressAndNotFromMessageTypes on Message.Repository as a business
 * transaction, passing Input.QueryParameters and keeping the repository's result in
 * Output.QueryResult. The abstract generated class carries Input, Output and the execute and
 * credit overrides, and the concrete class provides three constructors. Every constructor in both
 * classes calls SetEventInfo after its base constructor returns.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// The default name
		/// "CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypes" is used,
		/// and the billable flag is false.
		/// </summary>
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypes", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            // The output is recreated on every execution. If the query then throws, Output is not
            // null but its QueryResult is.
            Output = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionOuput();
			// Input is dereferenced directly, so it must be assigned before this step runs.
			// QueryParameters itself is forwarded without validation.
			Output.QueryResult = Message.Repository.GetMessagesByMessageBoxAddressAndNotFromMessageTypes(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // For the default name, the helper receives
            // "CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndNotFromMessageTypesEvent"
            // as the event name and then the name itself. The last argument is CreditInfoDetail,
            // or UniqueId.ToString() when that is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction : GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransactionGenerated
    {
        #region Constructors
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// SetEventInfo also ran inside the generated constructor, so through this overload it
			// is called twice.
			SetEventInfo();
		}

		/// <summary>
		/// Takes the application, session and process info from the parent. Passing null for parent
		/// throws NullReferenceException before any constructor body runs.
		/// </summary>
		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetMessagesByMessageBoxAddressAndNotFromMessageTypesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
