/*
 * Looks up one Message through Message.Repository.GetMessageByIdAndOwner and exposes it on the
 * transaction's Output. The generated abstract class defines Input, Output and the execute and
 * credit overrides. The concrete class supplies the constructors, including one that takes its
 * context from a parent transaction. Input.QueryParameters must be filled before ExecuteInternal
 * runs.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ComponentModel;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	/// <summary>
	/// Generated Base Business Transaction: GetMessageByIdAndOwnerBusinessTransactionGenerated
	/// </summary>
	[Category("CommonLibrary.Messages")]
	public abstract partial class GetMessageByIdAndOwnerBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// On the default constructor path the name is fixed to
		/// "CommonLibrary.Messages.GetMessageByIdAndOwner" and billing is off.
		/// </summary>
		public GetMessageByIdAndOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		: base("CommonLibrary.Messages.GetMessageByIdAndOwner", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public GetMessageByIdAndOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#region Input/Output Properties

		/// <summary>
		/// Gets or sets the business transaction input.
		/// </summary>
		[BtInput(BtInputDumpEventAction = BtInputDumpEventAction.Ignore)]
		public GetMessageByIdAndOwnerBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the business transaction output.
		/// </summary>
		[BtOutput(BtOutputDumpEventAction = BtOutputDumpEventAction.Dump, CreateOutputEvent = true)]
		public GetMessageByIdAndOwnerBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Private Methods

		protected override void ExecuteInternal()
		{
            // Creating the output before the lookup means Output is not null once a run starts,
            // even if the lookup throws. In that case QueryResult stays null.
            Output = new GetMessageByIdAndOwnerBusinessTransactionOuput();
			// The result is a single Message rather than a list. Input must not be null here, or a
			// NullReferenceException is thrown.
			Output.QueryResult = Message.Repository.GetMessageByIdAndOwner(Input.QueryParameters);
		}

        protected override void CreditQueueManagement()
        {
            // Example: with the default name and a null CreditInfoDetail, the helper receives the
            // event name "CommonLibrary.Messages.GetMessageByIdAndOwnerEvent", then the plain name
            // "CommonLibrary.Messages.GetMessageByIdAndOwner", then UniqueId.ToString() as the
            // detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		#endregion
	}

    /// <summary>
    /// Partial business transaction class on which you should add extended method 
    /// and additional business transaction overload constructors by your needs.
    /// </summary>
    public class GetMessageByIdAndOwnerBusinessTransaction : GetMessageByIdAndOwnerBusinessTransactionGenerated
    {
        #region Constructors
		public GetMessageByIdAndOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's application, session and process info. The parent itself is not
		/// kept, and a null parent throws NullReferenceException while the base arguments are read.
		/// </summary>
		public GetMessageByIdAndOwnerBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public GetMessageByIdAndOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		#endregion
    }
}
