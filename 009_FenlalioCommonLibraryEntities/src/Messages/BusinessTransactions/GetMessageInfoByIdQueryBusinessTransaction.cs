/*
 * Fetches message information for one id by calling Message.Repository.GetMessageInfoByIdQuery and
 * stores the result set on Output. Unlike the other transactions here, it takes a single nullable
 * long, Input.MessageId, instead of a query-parameters object. The abstract generated class holds
 * the members and overrides, and the concrete class provides the constructors.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetMessageInfoByIdQueryBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetMessageInfoByIdQueryBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the name to "CommonLibrary.Messages.GetMessageInfoByIdQuery" with billing off.
		/// This name also drives the credit event name.
		/// </summary>
		public GetMessageInfoByIdQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetMessageInfoByIdQuery", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public GetMessageInfoByIdQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetMessageInfoByIdQueryBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetMessageInfoByIdQueryBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            Output = new GetMessageInfoByIdQueryBusinessTransactionOuput();
			// MessageId is a long? and is passed through without a HasValue check, so a null id
			// reaches the repository unchanged. A null Input throws NullReferenceException.
			Output.QueryResult = Message.Repository.GetMessageInfoByIdQuery(Input.MessageId);
		}

        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is used when it has visible text. Otherwise the transaction's
            // UniqueId is sent as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetMessageInfoByIdQueryBusinessTransaction : GetMessageInfoByIdQueryBusinessTransactionGenerated
    {
        #region Constructors
		public GetMessageInfoByIdQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds a child of an existing transaction by copying its three context objects. It
		/// always uses the default name and the non-billable flag, whatever the parent's own
		/// settings.
		/// </summary>
		public GetMessageInfoByIdQueryBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetMessageInfoByIdQueryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
