using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// Created to be invoked by an external request.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetAllBusinessTransaction class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public abstract class ImpExpConfigGetAllBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetAllBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Importexport.ImpExpConfigGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			// This constructor always runs under the fixed name
			// "CommonLibrary.Importexport.ImpExpConfigGetAll" and as non-billable. Event info is
			// set after the base constructor, so the name it uses is already in place.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetAllBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller's btName and isBillable are passed through unchanged, so event info and
			// the credit event name follow the overridden name.
			this.SetEventInfo();
		}

		/// <summary>
		/// Gets or sets the input data for this Business Transaction
		/// </summary>
		public ImpExpConfigGetAllBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the output data for this Business Transaction
		/// </summary>
		public ImpExpConfigGetAllBusinessTransactionOuput Output { get; set; }


		/// <summary>
		/// Main implementation of the business transaction
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on every run, so a reused transaction never returns
			// an earlier list.
			this.Output = new ImpExpConfigGetAllBusinessTransactionOuput();
			// No filter or id is applied here; every configuration the repository returns ends up
			// in the list. Input must be set before execution, or reading GetAuditFields throws a
			// NullReferenceException. A null GetAuditFields is passed on unchanged.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}

		/// <summary>
		/// Action to be executed to queue the credit to be posted
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is the transaction name plus "Event", for example
			// "CommonLibrary.Importexport.ImpExpConfigGetAllEvent". When CreditInfoDetail is null,
			// empty or whitespace, the instance UniqueId is recorded as the detail instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	/// <summary>
	/// Created to be invoked by an external request.
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of this business transaction.
	/// </summary>
	public class ImpExpConfigGetAllBusinessTransaction : ImpExpConfigGetAllBusinessTransactionGenerated
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Chains to the default base constructor, which fixes the name and sets billable to
			// false. Event info is then set again at this level.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="parent">A business transaction of instance to be used as basis for its construction</param>
		public ImpExpConfigGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the application, session and process info are taken from the parent. The name
			// and billable flag are the defaults, and a null parent throws before the base
			// constructor runs.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetAllBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Passes the overridden name and billable flag through, then sets event info again at
			// this level.
			this.SetEventInfo();
		}
	}

	/// <summary>
	/// Wrapper for the input of the ImpExpConfigGetAllBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetAllBusinessTransactionInput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigGetAllBusinessTransactionInputGenerated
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
	public class ImpExpConfigGetAllBusinessTransactionInput : ImpExpConfigGetAllBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Wrapper for the output of the ImpExpConfigGetAllBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetAllBusinessTransactionOuput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the ImpExpConfig enumerable containing the query result.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig> QueryResult { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the output of this business transaction.
	/// </summary>
	public class ImpExpConfigGetAllBusinessTransactionOuput : ImpExpConfigGetAllBusinessTransactionOuputGenerated
	{
	}


}
