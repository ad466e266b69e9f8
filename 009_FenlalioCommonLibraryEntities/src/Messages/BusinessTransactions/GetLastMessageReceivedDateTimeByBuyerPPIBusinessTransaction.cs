/*
 * Wraps the repository query GetLastMessageReceivedDateTimeByBuyerPPI as a business transaction.
 * The abstract generated class holds Input, Output, the execution step and the credit step, and
 * the concrete class adds the constructor overloads callers use. A caller sets
 * Input.QueryParameters first, and ExecuteInternal then fills Output.QueryResult from
 * Message.Repository.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPI"
		/// and passes false as the billable flag. Every concrete overload without a btName
		/// therefore builds a non-billable transaction.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPI", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            // A fresh output is created on every run, which drops any earlier result. Because it
            // is assigned before the query, a repository call that throws leaves Output with
            // QueryResult still null.
            Output = new GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionOuput();
			// Input is read without a check, so a null Input throws NullReferenceException here.
			// QueryParameters goes to the repository as it is.
			Output.QueryResult = Message.Repository.GetLastMessageReceivedDateTimeByBuyerPPI(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", so the default name yields
            // "CommonLibrary.Messages.GetLastMessageReceivedDateTimeByBuyerPPIEvent". When
            // CreditInfoDetail is null, empty or only whitespace, the string form of UniqueId is
            // sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction : GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransactionGenerated
    {
        #region Constructors
		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetLastMessageReceivedDateTimeByBuyerPPIBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
