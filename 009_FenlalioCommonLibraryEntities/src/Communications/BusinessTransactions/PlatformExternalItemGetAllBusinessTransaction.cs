/*
 * Loads every PlatformExternalItem record as a business transaction. A caller sets the nullable
 * Input.GetAuditFields flag on a concrete instance. ExecuteInternal hands that flag to the
 * repository's GetAll and stores the returned list in a new Output. The generated abstract class
 * does the work, and the concrete subclass only adds constructors. CreditQueueManagement reports
 * the run to the credit helper using the transaction name.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction PlatformExternalItemGetAllBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class PlatformExternalItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public PlatformExternalItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.PlatformExternalItemGetAll", applicationInfo, sessionInfo, processInfo, false )
		{
                        // Fixes the name "CommonLibrary.Communications.PlatformExternalItemGetAll"
                        // and passes false as the billable flag.
                        SetEventInfo();
		}

                /// <summary>
                /// Overload for callers that choose the name and billable flag themselves.
                /// </summary>
                public PlatformExternalItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public PlatformExternalItemGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public PlatformExternalItemGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of PlatformExternalItemGetAll
		/// </summary>
		protected override void ExecuteInternal()
		{
			// The output object is rebuilt every run, so earlier results are discarded.
			Output = new PlatformExternalItemGetAllBusinessTransactionOuput();
                        
			// A null Input throws NullReferenceException here. The flag goes to the repository
			// unchanged, null included, and every item it returns lands in QueryResult.
			Output.QueryResult = PlatformExternalItemGenerated.Repository.GetAll(this.Input.GetAuditFields);

		}
                
    protected override void CreditQueueManagement()
    {
        // The credit call uses Name + "Event" as the event and Name as the action. The detail
        // falls back to UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace.
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the concrete class. Its constructors invoke SetEventInfo a second time after the
	/// base constructor's call.
	/// </summary>
	public class PlatformExternalItemGetAllBusinessTransaction : PlatformExternalItemGetAllBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // Builds a child that shares the parent's ApplicationInfo, SessionInfo and
                        // ProcessInfo, under the fixed name and as non-billable.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public PlatformExternalItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
