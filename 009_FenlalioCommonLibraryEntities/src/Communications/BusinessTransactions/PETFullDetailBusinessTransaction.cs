/*
 * Fetches the full detail of one inbox item as a business transaction. Input carries three values:
 * a string identifier, a nullable numeric id and an external-item flag. ExecuteInternal forwards
 * all three unchanged to the InboxItem repository's PETFullDetail and puts the single result set
 * into a new Output. The generated abstract class does the work, and the concrete subclass
 * supplies the constructors callers use. Credit reporting follows the same Name-based scheme as
 * the other transactions here.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction PETFullDetailBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class PETFullDetailBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public PETFullDetailBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.PETFullDetail", applicationInfo, sessionInfo, processInfo, false )
		{
                        // Binds the transaction to the fixed name
                        // "CommonLibrary.Communications.PETFullDetail" with the billable flag set
                        // to false.
                        SetEventInfo();
		}

                /// <summary>
                /// Overload for a caller-chosen name and billable flag.
                /// </summary>
                public PETFullDetailBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public PETFullDetailBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public PETFullDetailBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of PETFullDetail
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Output is rebuilt on every run, so no result from a previous execution survives.
			Output = new PETFullDetailBusinessTransactionOuput();
                        
			// All three inputs are read from Input, which must be non-null. PETId may be null and
			// IsPlatformExternalItem defaults to false when never set. Both are handed to the
			// repository without any checks, so what an empty identifier or a null id means is
			// decided there.
			Output.QueryResult = InboxItemGenerated.Repository.PETFullDetail(this.Input.UniqueIdentifier, this.Input.PETId, this.Input.IsPlatformExternalItem);

		}
                
    protected override void CreditQueueManagement()
    {
        // The event name is Name with "Event" appended, and the action is Name. For the detail, a
        // blank CreditInfoDetail (null, empty or whitespace) falls back to UniqueId.ToString().
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the instantiable subclass. Its constructors repeat the SetEventInfo call that the
	/// generated constructors already made.
	/// </summary>
	public class PETFullDetailBusinessTransaction : PETFullDetailBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public PETFullDetailBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public PETFullDetailBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // A child transaction built this way takes the parent's application,
                        // session and process objects but keeps its own fixed name and
                        // non-billable flag.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public PETFullDetailBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
