#region TOP_FILE_DECLARATIONS
using System;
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
	public abstract partial class UpdateCompanyPlatformResourceBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Registers under the fixed name "CommonLibrary.AppProfiles.UpdateCompanyPlatformResource"
		/// and is never billable; use the btName overload to run under another name or bill it.
		/// </summary>
		public UpdateCompanyPlatformResourceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.UpdateCompanyPlatformResource", applicationInfo, sessionInfo, processInfo, false)
		{
			// The base class has already run its constructor here, so event info is set up after
			// the name and context are stored.
			this.SetEventInfo();
		}

		/// <summary>
		/// Lets a derived transaction choose its own name and billing flag while keeping this
		/// execution logic.
		/// </summary>
		public UpdateCompanyPlatformResourceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Input for this business transaction.
		/// </summary>

		public UpdateCompanyPlatformResourceBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Output for this business transaction.
		/// </summary>
		public UpdateCompanyPlatformResourceBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Input must be set before the transaction runs; a null Input throws here before any
		/// repository call.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A fresh Output is created on each run, so a rerun never returns the previous result.
			Output = new UpdateCompanyPlatformResourceBusinessTransactionOuput();
            // Passes the company, market, list of company codes, active flag and both dates
            // straight to the repository in one call, and the returned rows become QueryResult.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.UpdateCompanyPlatformResource(Input.CompanyCode, Input.IsActive, Input.MarketCode, Input.CompanyCodes, Input.StartDate, Input.EndDate, Input.GetAuditFields);
            
		}

	}
	#endregion GENERATED
	
	/// <summary>
	/// Business transaction UpdateCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateCompanyPlatformResourceBusinessTransaction : UpdateCompanyPlatformResourceBusinessTransactionGenerated
	{
		/// <summary>
		/// Every constructor level calls SetEventInfo, so it runs once per class in the chain and
		/// must be safe to repeat.
		/// </summary>
		public UpdateCompanyPlatformResourceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// Takes the application, session and process context from a parent transaction so a nested
		/// call shares them.
		/// </summary>
		public UpdateCompanyPlatformResourceBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public UpdateCompanyPlatformResourceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the UpdateCompanyPlatformResourceBusinessTransactionInput class that inherits from this class.
	/// </summary>
	public partial class UpdateCompanyPlatformResourceBusinessTransactionInputGenerated
    {
		public string CompanyCode { get; set; }
		public bool IsActive { get; set; }
		public string MarketCode { get; set; }
		public StringListDataRecord CompanyCodes { get; set; }
		/// <summary>
		/// StartDate and EndDate are non-nullable, so an unset value reaches the repository as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		/// <summary>
		/// Optional; null leaves the choice to the repository.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling UpdateCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateCompanyPlatformResourceBusinessTransactionInput : UpdateCompanyPlatformResourceBusinessTransactionInputGenerated
	{
	}

	
	
	
	#region GENERATED
	/// <summary>
	/// This class can be overwritten by using the UpdateCompanyPlatformResourceBusinessTransactionOuput class that inherits from this class.
	/// </summary>
	public partial class UpdateCompanyPlatformResourceBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<CompanyPlatformResource> QueryResult { get; set; }
	}
	#endregion GENERATED
	
	/// <summary>
	/// This class can be used when calling UpdateCompanyPlatformResourceBusinessTransaction.
	/// </summary>

	public partial class UpdateCompanyPlatformResourceBusinessTransactionOuput : UpdateCompanyPlatformResourceBusinessTransactionOuputGenerated
	{
	}
}
