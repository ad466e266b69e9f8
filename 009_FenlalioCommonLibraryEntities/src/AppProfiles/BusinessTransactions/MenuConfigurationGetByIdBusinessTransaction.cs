/*
 * Fetches one menu configuration by numeric Id through the repository. The abstract generated
 * class sets the default name and runs GetById inside ExecuteInternal. The concrete class offers
 * the constructors, including one that reuses a parent transaction's context. Callers set Input.Id
 * and optionally Input.GetAuditFields, execute, and then read Output.QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// SetEventInfo runs after the base constructor has stored the fixed name, the context and
		/// the false billable flag.
		/// </summary>
		public MenuConfigurationGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Output is replaced before the lookup. If Input is null, reading Input.Id throws
		/// NullReferenceException.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationGetByIdBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		public MenuConfigurationGetByIdBusinessTransactionInput Input { get; set; }

		public MenuConfigurationGetByIdBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationGetByIdBusinessTransaction : MenuConfigurationGetByIdBusinessTransactionGenerated
	{
		public MenuConfigurationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The explicit name and billable flag are passed through the generated class to
		/// BusinessTransaction unchanged.
		/// </summary>
		public MenuConfigurationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// If it is not set, it stays 0 and GetById is called with 0.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationGetByIdBusinessTransactionInput : MenuConfigurationGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public MenuConfiguration QueryResult { get; set; }
	}
	public class MenuConfigurationGetByIdBusinessTransactionOuput : MenuConfigurationGetByIdBusinessTransactionOuputGenerated
	{
	}
}
