/*
 * Runs the repository query GetMessagesByMessageBoxAddressAndMessageType as a business transaction
 * and stores its rows, a CustomList of result sets, in Output.QueryResult. Input.QueryParameters
 * must be set before execution. The constructors differ only in where the name, billable flag and
 * context come from, and each path calls SetEventInfo.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionGenerated : BusinessTransaction
	{
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetMessagesByMessageBoxAddressAndMessageType", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passing a custom btName changes both the registered transaction name and the credit
		/// event name; for example, "X" would produce the event "XEvent".
		/// </summary>
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            // Any earlier output is replaced on each execution. Because it is assigned first, a
            // failed query leaves a non-null Output whose QueryResult is null.
            Output = new GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionOuput();
			// The list from the repository is stored directly. Input must be set before execution,
			// or this line throws NullReferenceException.
			Output.QueryResult = Message.Repository.GetMessagesByMessageBoxAddressAndMessageType(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // Company and user codes are read from the transaction when this method runs. The
            // detail falls back to UniqueId.ToString() when CreditInfoDetail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction : GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransactionGenerated
    {
        #region Constructors
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// This is the only concrete overload that can make the transaction billable, by passing
		/// true for isBillable.
		/// </summary>
		public GetMessagesByMessageBoxAddressAndMessageTypeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
