#region TOP_FILE_DECLARATIONS
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
#endregion TOP_FILE_DECLARATIONS

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{   
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the BusinessTransaction class that inherits from this class.
	/// </summary>
	public abstract partial class VSAGetCompanyServicesBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registered as "CommonLibrary.AppProfiles.VSAGetCompanyServices"; this read-only listing
		/// is not billable by default.
		/// </summary>
		public VSAGetCompanyServicesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.VSAGetCompanyServices", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public VSAGetCompanyServicesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Input for this business transaction.
		/// </summary>

		public VSAGetCompanyServicesBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Output for this business transaction.
		/// </summary>
		public VSAGetCompanyServicesBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Only reads; no state changes beyond filling Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new VSAGetCompanyServicesBusinessTransactionOuput();
            // All filtering lives in QueryParameters; a null Input or QueryParameters is passed on
            // or throws, with no defaults filled in here.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.VSAGetCompanyServices(Input.QueryParameters);
            
		}

	}
	#endregion GENERATED
	
	/// <summary>
	/// Business transaction VSAGetCompanyServicesBusinessTransaction.
	/// </summary>

	public partial class VSAGetCompanyServicesBusinessTransaction : VSAGetCompanyServicesBusinessTransactionGenerated
	{
		public VSAGetCompanyServicesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Shares the parent's context so the listing runs in the caller's session.
		/// </summary>
		public VSAGetCompanyServicesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public VSAGetCompanyServicesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the VSAGetCompanyServicesBusinessTransactionInput class that inherits from this class.
	/// </summary>
	public partial class VSAGetCompanyServicesBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Holds every filter for the service listing.
		/// </summary>
		public VSAGetCompanyServicesQueryParameters QueryParameters { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling VSAGetCompanyServicesBusinessTransaction.
	/// </summary>

	public partial class VSAGetCompanyServicesBusinessTransactionInput : VSAGetCompanyServicesBusinessTransactionInputGenerated
	{
	}

	
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the VSAGetCompanyServicesBusinessTransactionOuput class that inherits from this class.
	/// </summary>
	public partial class VSAGetCompanyServicesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<VSAGetCompanyServicesQueryResultSet> QueryResult { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling VSAGetCompanyServicesBusinessTransaction.
	/// </summary>

	public partial class VSAGetCompanyServicesBusinessTransactionOuput : VSAGetCompanyServicesBusinessTransactionOuputGenerated
	{
	}
}
