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
	public abstract partial class UpdateIsActiveCompanyPlatformResourceBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Same pattern as the full update, but under the name
		/// "CommonLibrary.AppProfiles.UpdateIsActiveCompanyPlatformResource" and not billable.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.UpdateIsActiveCompanyPlatformResource", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Used when a derived transaction needs its own name or billing flag.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Input for this business transaction.
		/// </summary>

		public UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Output for this business transaction.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Input must be assigned before execution, or this throws when it reads the fields.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput();
            // Changes only the active flag; no dates are passed, so this call does not touch
            // validity periods.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.UpdateIsActiveCompanyPlatformResource(Input.CompanyCode, Input.IsActive, Input.MarketCode, Input.CompanyCodes, Input.GetAuditFields);
            
		}

	}
	#endregion GENERATED
	
	/// <summary>
	/// Business transaction UpdateIsActiveCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateIsActiveCompanyPlatformResourceBusinessTransaction : UpdateIsActiveCompanyPlatformResourceBusinessTransactionGenerated
	{
		public UpdateIsActiveCompanyPlatformResourceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process context so nested work stays in the
		/// same session.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// SetEventInfo also runs in the base constructor, so it runs twice on this path.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput class that inherits from this class.
	/// </summary>
	public partial class UpdateIsActiveCompanyPlatformResourceBusinessTransactionInputGenerated
    {
		public string CompanyCode { get; set; }
		public bool IsActive { get; set; }
		public string MarketCode { get; set; }
		/// <summary>
		/// Holds a list of company codes, passed alongside the single CompanyCode.
		/// </summary>
		public StringListDataRecord CompanyCodes { get; set; }
		public bool? GetAuditFields { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling UpdateIsActiveCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput : UpdateIsActiveCompanyPlatformResourceBusinessTransactionInputGenerated
	{
	}

	
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput class that inherits from this class.
	/// </summary>
	public partial class UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<CompanyPlatformResource> QueryResult { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling UpdateIsActiveCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput : UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuputGenerated
	{
	}
}
