/*
 * Runs GetLastMessageSentDateTimeByBuyerPPI on Message.Repository inside the business transaction
 * framework. The abstract generated class owns the input, the output and the two overridden steps,
 * while the concrete subclass only adds constructors. Execution needs Input.QueryParameters to be
 * set beforehand, and it leaves the repository's result set in Output.QueryResult.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionGenerated : BusinessTransaction
	{
		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetLastMessageSentDateTimeByBuyerPPI", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The caller chooses the transaction name and the billable flag here. That name later
		/// becomes the prefix of the credit event name built in CreditQueueManagement.
		/// </summary>
		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            Output = new GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionOuput();
			// The result set returned by the repository is stored as it is. With a null Input this
			// line throws NullReferenceException before any query runs.
			Output.QueryResult = Message.Repository.GetLastMessageSentDateTimeByBuyerPPI(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // Falls back from CreditInfoDetail to UniqueId.ToString() whenever the detail is null,
            // empty or whitespace. For example, a detail of "   " is replaced by the transaction's
            // unique id text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction : GetLastMessageSentDateTimeByBuyerPPIBusinessTransactionGenerated
    {
        #region Constructors
		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// The generated base constructor has already called SetEventInfo, so building through
			// this overload runs it twice, with the last call made after the whole constructor
			// chain.
			SetEventInfo();
		}

		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetLastMessageSentDateTimeByBuyerPPIBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
