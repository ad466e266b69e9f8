/*
 * Runs Message.Repository.GetMessagesByMessageBoxAddress as a business transaction and stores its
 * CustomList of result sets in Output.QueryResult. The generated abstract class holds the input,
 * output and overrides, and the concrete class adds the constructors. Callers set
 * Input.QueryParameters, and execution then fills Output.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetMessagesByMessageBoxAddressBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetMessagesByMessageBoxAddressBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registered as "CommonLibrary.Messages.GetMessagesByMessageBoxAddress" and non-billable.
		/// </summary>
		public GetMessagesByMessageBoxAddressBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetMessagesByMessageBoxAddress", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The name and billable flag come from the caller. The concrete class reaches this
		/// overload only through its own btName constructor.
		/// </summary>
		public GetMessagesByMessageBoxAddressBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetMessagesByMessageBoxAddressBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetMessagesByMessageBoxAddressBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            // A new output replaces any previous one before the query, so after a failed query
            // Output.QueryResult is null rather than holding old rows.
            Output = new GetMessagesByMessageBoxAddressBusinessTransactionOuput();
			// A null Input throws NullReferenceException here. The repository's list is stored as
			// it was returned.
			Output.QueryResult = Message.Repository.GetMessagesByMessageBoxAddress(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail when it contains non-whitespace text,
            // otherwise UniqueId.ToString(). The event name is Name with "Event" appended.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetMessagesByMessageBoxAddressBusinessTransaction : GetMessagesByMessageBoxAddressBusinessTransactionGenerated
    {
        #region Constructors
		public GetMessagesByMessageBoxAddressBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Child transactions built from a parent share its three context objects but get the
		/// default name and no billing.
		/// </summary>
		public GetMessagesByMessageBoxAddressBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetMessagesByMessageBoxAddressBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
