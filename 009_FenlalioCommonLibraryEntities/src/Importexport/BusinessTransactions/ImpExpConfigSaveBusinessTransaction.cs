using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// Created to be invoked by an external request.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigSaveBusinessTransaction class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public abstract class ImpExpConfigSaveBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigSaveBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigSaveBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Importexport.ImpExpConfigSave", applicationInfo, sessionInfo, processInfo, false)
		{
			// This constructor always runs under the fixed name
			// "CommonLibrary.Importexport.ImpExpConfigSave" and as non-billable. Event info is set
			// after the base constructor, so the name it uses is already in place.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigSaveBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigSaveBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller's btName and isBillable are passed through unchanged, so event info and
			// the credit event name follow the overridden name.
			this.SetEventInfo();
		}

		/// <summary>
		/// Gets or sets the input data for this Business Transaction
		/// </summary>
		public ImpExpConfigSaveBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the output data for this Business Transaction
		/// </summary>
		public ImpExpConfigSaveBusinessTransactionOuput Output { get; set; }


		/// <summary>
		/// Action to be executed to queue the credit to be posted
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is the transaction name plus "Event", for example
			// "CommonLibrary.Importexport.ImpExpConfigSaveEvent". When CreditInfoDetail is null,
			// empty or whitespace, the instance UniqueId is recorded as the detail instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	/// <summary>
	/// Created to be invoked by an external request.
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of this business transaction.
	/// </summary>
	public class ImpExpConfigSaveBusinessTransaction : ImpExpConfigSaveBusinessTransactionGenerated
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigSaveBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigSaveBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Chains to the default base constructor, which fixes the name and sets billable to
			// false. Event info is then set again at this level.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigSaveBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="parent">A business transaction of instance to be used as basis for its construction</param>
		public ImpExpConfigSaveBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the application, session and process info are taken from the parent. The name
			// and billable flag are the defaults, and a null parent throws before the base
			// constructor runs.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigSaveBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigSaveBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Passes the overridden name and billable flag through, then sets event info again at
			// this level.
			this.SetEventInfo();
		}
		/// <summary>
		/// Main implementation of the business transaction 
		/// </summary>
		protected override void ExecuteInternal()
		{
// The output is created before the null check, so even when nothing is saved the caller gets an
// output object, with SavedImpExpConfig left null.
this.Output = new ImpExpConfigSaveBusinessTransactionOuput();

// A null configuration is not an error here. Nothing is persisted and the output stays empty.
// Input itself must still be set, or this check throws a NullReferenceException.
if (Input.CurrentImpExpConfig != null)
{
	// The XML must be rebuilt from the current Mappings before Persist. Otherwise the stored
	// XmlDefinition would keep the mappings from the previous save rather than the ones being
	// saved.
	Input.CurrentImpExpConfig.XmlDefinition = ImpExpConfigMapping.ConvertToXml(Input.CurrentImpExpConfig.Mappings);
	// Persist runs on the caller's instance, so any changes it makes to that object are visible
	// through both Input and Output.
	Input.CurrentImpExpConfig.Persist();
	// The output holds the same instance as the input, not a copy, and it is only set once Persist
	// has returned without throwing.
	Output.SavedImpExpConfig = Input.CurrentImpExpConfig;
}
		}
	}

	/// <summary>
	/// Wrapper for the input of the ImpExpConfigSaveBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigSaveBusinessTransactionInput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigSaveBusinessTransactionInputGenerated
	{

		/// <summary>
		/// Gets or sets the CurrentImpExpConfig
		/// </summary>
		public ImpExpConfig CurrentImpExpConfig { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the input of this business transaction.
	/// </summary>
	public class ImpExpConfigSaveBusinessTransactionInput : ImpExpConfigSaveBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Wrapper for the output of the ImpExpConfigSaveBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigSaveBusinessTransactionOuput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigSaveBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the ImpExpConfig enumerable containing the query result.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig SavedImpExpConfig { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the output of this business transaction.
	/// </summary>
	public class ImpExpConfigSaveBusinessTransactionOuput : ImpExpConfigSaveBusinessTransactionOuputGenerated
	{
	}


}
