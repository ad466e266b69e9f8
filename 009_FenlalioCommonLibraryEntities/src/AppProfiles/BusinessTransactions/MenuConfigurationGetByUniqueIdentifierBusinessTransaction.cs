/*
 * Finds a single menu configuration by a string identifier instead of the numeric key. The
 * abstract generated class carries the default name and calls GetByUniqueIdentifier in
 * ExecuteInternal. The concrete class adds constructors, one of which runs under a parent
 * transaction's application, session and process info. Input supplies UniqueIdentifier and
 * GetAuditFields, and Output.QueryResult holds the returned configuration.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuConfigurationGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// A new Output is built on each run. The identifier string is handed to the repository
		/// with no null or empty check, so GetByUniqueIdentifier decides how null or "" is treated.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);
		}

		public MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }

		public MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationGetByUniqueIdentifierBusinessTransaction : MenuConfigurationGetByUniqueIdentifierBusinessTransactionGenerated
	{
		public MenuConfigurationGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's context objects, so the lookup runs in the same session and process,
		/// under this transaction's default name.
		/// </summary>
		public MenuConfigurationGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationGetByUniqueIdentifierBusinessTransactionInputGenerated
	{
		/// <summary>
		/// A reference type that is null when unset, and it is passed on unchanged.
		/// </summary>
		public string UniqueIdentifier { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationGetByUniqueIdentifierBusinessTransactionInput : MenuConfigurationGetByUniqueIdentifierBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds a single result rather than a list, unlike the GetAll transactions.
		/// </summary>
		public MenuConfiguration QueryResult { get; set; }
	}
	public class MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuput : MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuputGenerated
	{
	}
}
