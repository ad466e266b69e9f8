/*
 * Runs an outbox item search as a business transaction. A caller builds one of the concrete
 * constructors and sets Input.QueryParameters. ExecuteInternal then passes those parameters to the
 * OutboxItem repository and stores the returned list in a fresh Output. The abstract generated
 * class holds the work, and the concrete subclass only adds constructors. CreditQueueManagement
 * reports the run to the credit helper under the transaction's name.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction OutboxItemSearchBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class OutboxItemSearchBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public OutboxItemSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.OutboxItemSearch", applicationInfo, sessionInfo, processInfo, false )
		{
                        // The short constructor fixes the transaction name to
                        // "CommonLibrary.Communications.OutboxItemSearch" and passes false as the
                        // billable flag.
                        SetEventInfo();
		}

                /// <summary>
                /// Lets a caller or subclass supply its own transaction name and billable flag
                /// instead of the fixed ones.
                /// </summary>
                public OutboxItemSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public OutboxItemSearchBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public OutboxItemSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of OutboxItemSearch
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on every execution, so a second run replaces the
			// earlier result instead of adding to it.
			Output = new OutboxItemSearchBusinessTransactionOuput();
                        
			// Input must be assigned before execution, because a null Input throws
			// NullReferenceException here. The repository's list is stored as returned, with no
			// filtering or paging added.
			Output.QueryResult = OutboxItemGenerated.Repository.OutboxItemSearch(this.Input.QueryParameters);

		}
                
    /// <summary>
    /// Sends a credit event whose name is Name plus "Event" (a Name of X gives "XEvent") and whose
    /// action is Name. The detail is CreditInfoDetail, but when that is null, empty or whitespace,
    /// the UniqueId string is used instead.
    /// </summary>
    protected override void CreditQueueManagement()
    {
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the concrete transaction to instantiate, and it only adds constructors. Each of them
	/// calls SetEventInfo again after the generated base constructor has already called it once.
	/// </summary>
	public class OutboxItemSearchBusinessTransaction : OutboxItemSearchBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public OutboxItemSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public OutboxItemSearchBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // Shares the parent's ApplicationInfo, SessionInfo and ProcessInfo
                        // objects, and takes the fixed name and non-billable flag from the
                        // three-argument base constructor.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public OutboxItemSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
