using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// Created to be invoked by an external request.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigMappingGetAllBusinessTransaction class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public abstract class ImpExpConfigMappingGetAllBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigMappingGetAllBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigMappingGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Importexport.ImpExpConfigMappingGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// This constructor always runs under the fixed name
			// "CommonLibrary.Importexport.ImpExpConfigMappingGetAll" and as non-billable. Event
			// info is set after the base constructor, so the name it uses is already in place.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigMappingGetAllBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigMappingGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller's btName and isBillable are passed through unchanged, so event info and
			// the credit event name follow the overridden name.
			this.SetEventInfo();
		}

		/// <summary>
		/// Gets or sets the input data for this Business Transaction
		/// </summary>
		public ImpExpConfigMappingGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the output data for this Business Transaction
		/// </summary>
		public ImpExpConfigMappingGetAllBusinessTransactionOuput Output { get; set; }


		/// <summary>
		/// Main implementation of the business transaction
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on every run, so a reused transaction never returns
			// an earlier list of mappings.
			this.Output = new ImpExpConfigMappingGetAllBusinessTransactionOuput();
			// Lists mappings across all configurations, because no configuration id is given to
			// narrow the result. Input must be set before execution, and a null GetAuditFields is
			// passed on unchanged.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigMappingGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}

		/// <summary>
		/// Action to be executed to queue the credit to be posted
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is the transaction name plus "Event", for example
			// "CommonLibrary.Importexport.ImpExpConfigMappingGetAllEvent". When CreditInfoDetail
			// is null, empty or whitespace, the instance UniqueId is recorded as the detail
			// instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	/// <summary>
	/// Created to be invoked by an external request.
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of this business transaction.
	/// </summary>
	public class ImpExpConfigMappingGetAllBusinessTransaction : ImpExpConfigMappingGetAllBusinessTransactionGenerated
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigMappingGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigMappingGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Chains to the default base constructor, which fixes the name and sets billable to
			// false. Event info is then set again at this level.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigMappingGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="parent">A business transaction of instance to be used as basis for its construction</param>
		public ImpExpConfigMappingGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the application, session and process info are taken from the parent. The name
			// and billable flag are the defaults, and a null parent throws before the base
			// constructor runs.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigMappingGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigMappingGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Passes the overridden name and billable flag through, then sets event info again at
			// this level.
			this.SetEventInfo();
		}
	}

	/// <summary>
	/// Wrapper for the input of the ImpExpConfigMappingGetAllBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigMappingGetAllBusinessTransactionInput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigMappingGetAllBusinessTransactionInputGenerated
	{

		/// <summary>
		/// Gets or sets the GetAuditFields
		/// </summary>
		public Boolean? GetAuditFields { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the input of this business transaction.
	/// </summary>
	public class ImpExpConfigMappingGetAllBusinessTransactionInput : ImpExpConfigMappingGetAllBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Wrapper for the output of the ImpExpConfigMappingGetAllBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigMappingGetAllBusinessTransactionOuput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigMappingGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the ImpExpConfigMapping enumerable containing the query result.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigMapping> QueryResult { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the output of this business transaction.
	/// </summary>
	public class ImpExpConfigMappingGetAllBusinessTransactionOuput : ImpExpConfigMappingGetAllBusinessTransactionOuputGenerated
	{
	}


}
