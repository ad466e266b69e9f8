/*
 * Reads all menu configuration owners and returns them as a list. Unlike the plain GetAll
 * transactions, it also overrides CreditQueueManagement to post a credit event. ExecuteInternal
 * builds Output and fills it from the repository using Input.GetAuditFields. The credit step sends
 * five values to EventCreditManagementHelper: the base class's credit parameterization, the
 * company code, the user code, an event name and a detail string.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationOwnerGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuConfigurationOwnerGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationOwnerGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationOwnerGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Input must be set before execution, and Output is recreated on each run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationOwnerGetAllBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationOwnerGenerated.Repository.GetAll(Input.GetAuditFields);
		}

		/// <summary>
		/// The event name is Name plus "Event". For example, with Name
		/// "CommonLibrary.AppProfiles.MenuConfigurationOwnerGetAll" it becomes
		/// "CommonLibrary.AppProfiles.MenuConfigurationOwnerGetAllEvent". The detail is
		/// CreditInfoDetail, or UniqueId as a string when CreditInfoDetail is null, empty or only
		/// whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		public MenuConfigurationOwnerGetAllBusinessTransactionInput Input { get; set; }

		public MenuConfigurationOwnerGetAllBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationOwnerGetAllBusinessTransaction : MenuConfigurationOwnerGetAllBusinessTransactionGenerated
	{
		public MenuConfigurationOwnerGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The parent supplies only the context. The billable flag here is false whatever the
		/// parent uses.
		/// </summary>
		public MenuConfigurationOwnerGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationOwnerGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationOwnerGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationOwnerGetAllBusinessTransactionInput : MenuConfigurationOwnerGetAllBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationOwnerGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<MenuConfigurationOwner> QueryResult { get; set; }
	}
	public class MenuConfigurationOwnerGetAllBusinessTransactionOuput : MenuConfigurationOwnerGetAllBusinessTransactionOuputGenerated
	{
	}
}
