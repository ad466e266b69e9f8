using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// Created to be invoked by an external request.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetByIdBusinessTransaction class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public abstract class ImpExpConfigGetByIdBusinessTransactionGenerated : BusinessTransaction
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetByIdBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Importexport.ImpExpConfigGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			// This constructor always runs under the fixed name
			// "CommonLibrary.Importexport.ImpExpConfigGetById" and as non-billable. Event info is
			// set after the base constructor, so the name it uses is already in place.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetByIdBusinessTransactionGenerated class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// The caller's btName and isBillable are passed through unchanged, so event info and
			// the credit event name follow the overridden name.
			this.SetEventInfo();
		}

		/// <summary>
		/// Gets or sets the input data for this Business Transaction
		/// </summary>
		public ImpExpConfigGetByIdBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Gets or sets the output data for this Business Transaction
		/// </summary>
		public ImpExpConfigGetByIdBusinessTransactionOuput Output { get; set; }


		/// <summary>
		/// Main implementation of the business transaction
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on every run, so a reused transaction never returns a
			// configuration from an earlier execution.
			this.Output = new ImpExpConfigGetByIdBusinessTransactionOuput();
			// Input must be set before execution, or reading Input.Id throws a
			// NullReferenceException. An unset Id defaults to 0 and is still sent to GetById. The
			// result is whatever GetById returns for that id, with no further check here.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}

		/// <summary>
		/// Action to be executed to queue the credit to be posted
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// The credit event name is the transaction name plus "Event", for example
			// "CommonLibrary.Importexport.ImpExpConfigGetByIdEvent". When CreditInfoDetail is
			// null, empty or whitespace, the instance UniqueId is recorded as the detail instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}

	/// <summary>
	/// Created to be invoked by an external request.
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of this business transaction.
	/// </summary>
	public class ImpExpConfigGetByIdBusinessTransaction : ImpExpConfigGetByIdBusinessTransactionGenerated
	{

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetByIdBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		public ImpExpConfigGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Chains to the default base constructor, which fixes the name and sets billable to
			// false. Event info is then set again at this level.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetByIdBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="parent">A business transaction of instance to be used as basis for its construction</param>
		public ImpExpConfigGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the application, session and process info are taken from the parent. The name
			// and billable flag are the defaults, and a null parent throws before the base
			// constructor runs.
			this.SetEventInfo();
		}

		/// <summary>
		/// Initializes a new instance of the ImpExpConfigGetByIdBusinessTransaction class. Created to be invoked by an external request.
		/// </summary>
		/// <param name="btName">Override of the business transaction name to execute. Typically used for language variations of the business transactions.</param>
		/// <param name="applicationInfo">Application info</param>
		/// <param name="sessionInfo">Session info</param>
		/// <param name="processInfo">Process info</param>
		/// <param name="isBillable">Flag indicating if the business transaction is billable</param>
		public ImpExpConfigGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			// Passes the overridden name and billable flag through, then sets event info again at
			// this level.
			this.SetEventInfo();
		}
	}

	/// <summary>
	/// Wrapper for the input of the ImpExpConfigGetByIdBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetByIdBusinessTransactionInput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigGetByIdBusinessTransactionInputGenerated
	{

		/// <summary>
		/// Gets or sets the Id
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Gets or sets the GetAuditFields
		/// </summary>
		public Boolean? GetAuditFields { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the input of this business transaction.
	/// </summary>
	public class ImpExpConfigGetByIdBusinessTransactionInput : ImpExpConfigGetByIdBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// Wrapper for the output of the ImpExpConfigGetByIdBusinessTransaction business transaction.
	/// WARNING: This class is used by the framework for internal purposes and SHOULD NOT be modified by external developers.
	/// This class should only be modified through the Business Transaction templates.
	/// To customize the behavior of this Business Transaction, you should modify the ImpExpConfigGetByIdBusinessTransactionOuput class located in the Fenlalio.CommonLibrary.Entities.Importexport assembly.
	/// </summary>
	public class ImpExpConfigGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets or sets the ImpExpConfig enumerable containing the query result.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfig QueryResult { get; set; }
	}

	/// <summary>
	/// This class should not be directly modified, since it will be replaced during a code generation.
	/// You should extend this class, overriding any existing virtual method to change the behavior of the output of this business transaction.
	/// </summary>
	public class ImpExpConfigGetByIdBusinessTransactionOuput : ImpExpConfigGetByIdBusinessTransactionOuputGenerated
	{
	}


}
