/*
 * Reads all menu configurations from the repository and returns them as a list. The abstract
 * generated class names the transaction and runs the query. The concrete class adds the
 * parent-transaction constructor. Input.GetAuditFields is the only query parameter and goes
 * straight to the repository's GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuConfigurationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a caller choose the name and the billable flag. The other constructor passes the
		/// fixed name and false, so a default instance is not billable.
		/// </summary>
		public MenuConfigurationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// A new Output is built first, so QueryResult never carries a previous run's list. Input
		/// must already be set.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationGetAllBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		public MenuConfigurationGetAllBusinessTransactionInput Input { get; set; }

		public MenuConfigurationGetAllBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationGetAllBusinessTransaction : MenuConfigurationGetAllBusinessTransactionGenerated
	{
		public MenuConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes only the context references from the parent, not its Input or Output, so Input has
		/// to be assigned on this instance.
		/// </summary>
		public MenuConfigurationGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationGetAllBusinessTransactionInput : MenuConfigurationGetAllBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// The CustomList of MenuConfiguration exactly as GetAll returns it.
		/// </summary>
		public CustomList<MenuConfiguration> QueryResult { get; set; }
	}
	public class MenuConfigurationGetAllBusinessTransactionOuput : MenuConfigurationGetAllBusinessTransactionOuputGenerated
	{
	}
}
