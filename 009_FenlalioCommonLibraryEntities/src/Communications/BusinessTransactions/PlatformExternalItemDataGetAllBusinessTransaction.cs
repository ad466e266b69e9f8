/*
 * Loads every PlatformExternalItemData record as a business transaction. The caller sets
 * Input.GetAuditFields, a nullable flag, on a concrete instance. ExecuteInternal passes that flag
 * to the repository's GetAll and stores the returned list in a new Output. The generated abstract
 * class carries the logic, and the subclass provides the public constructors.
 * CreditQueueManagement reports each run to the credit helper under the transaction name.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetAllBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class PlatformExternalItemDataGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public PlatformExternalItemDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.PlatformExternalItemDataGetAll", applicationInfo, sessionInfo, processInfo, false )
		{
                        // Registers under the fixed name
                        // "CommonLibrary.Communications.PlatformExternalItemDataGetAll", with
                        // false as the billable flag.
                        SetEventInfo();
		}

                /// <summary>
                /// Overload that takes the name and billable flag from the caller.
                /// </summary>
                public PlatformExternalItemDataGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public PlatformExternalItemDataGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public PlatformExternalItemDataGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of PlatformExternalItemDataGetAll
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Output is replaced, not reused, on each execution.
			Output = new PlatformExternalItemDataGetAllBusinessTransactionOuput();
                        
			// Input must be non-null here. GetAuditFields is passed through as is, including null,
			// so how a null flag is treated is left to the repository. There is no filter, so the
			// whole set the repository returns ends up in QueryResult.
			Output.QueryResult = PlatformExternalItemDataGenerated.Repository.GetAll(this.Input.GetAuditFields);

		}
                
    protected override void CreditQueueManagement()
    {
        // The credit event is Name + "Event" with action Name. For example, Name "N" sends
        // "NEvent". When CreditInfoDetail is null, empty or whitespace, UniqueId.ToString() is
        // sent as the detail.
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the concrete class. Each of its constructors makes a second SetEventInfo call after
	/// the generated base's call.
	/// </summary>
	public class PlatformExternalItemDataGetAllBusinessTransaction : PlatformExternalItemDataGetAllBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemDataGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemDataGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // A child built from a parent shares that parent's ApplicationInfo,
                        // SessionInfo and ProcessInfo, while the name and non-billable flag come
                        // from the three-argument base constructor.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public PlatformExternalItemDataGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
