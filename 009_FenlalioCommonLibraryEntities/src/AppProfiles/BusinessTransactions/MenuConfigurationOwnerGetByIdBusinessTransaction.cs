/*
 * Fetches one menu configuration owner by numeric Id and, like the owner list transaction, posts a
 * credit event through CreditQueueManagement. ExecuteInternal creates Output and stores the result
 * of the repository's GetById in QueryResult, reading Id and GetAuditFields from Input. The credit
 * override builds its event name and detail from the transaction's own Name, CreditInfoDetail and
 * UniqueId.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class MenuConfigurationOwnerGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public MenuConfigurationOwnerGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.MenuConfigurationOwnerGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MenuConfigurationOwnerGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// A null Input throws NullReferenceException when Id is read, and Output is new on each
		/// run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new MenuConfigurationOwnerGetByIdBusinessTransactionOuput();
			Output.QueryResult = MenuConfigurationOwnerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}

		/// <summary>
		/// The event name is Name with "Event" appended. For the detail, if CreditInfoDetail is "
		/// ", IsNullOrWhiteSpace is true and UniqueId.ToString() is sent. A non-blank value is sent
		/// unchanged.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		public MenuConfigurationOwnerGetByIdBusinessTransactionInput Input { get; set; }

		public MenuConfigurationOwnerGetByIdBusinessTransactionOuput Output { get; set; }


	}

	public class MenuConfigurationOwnerGetByIdBusinessTransaction : MenuConfigurationOwnerGetByIdBusinessTransactionGenerated
	{
		public MenuConfigurationOwnerGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Only the context comes from the parent. Input and Output do not, so Input must still be
		/// set on this instance.
		/// </summary>
		public MenuConfigurationOwnerGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public MenuConfigurationOwnerGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class MenuConfigurationOwnerGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Defaults to 0 when not set, and 0 then goes to GetById.
		/// </summary>
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}

	public class MenuConfigurationOwnerGetByIdBusinessTransactionInput : MenuConfigurationOwnerGetByIdBusinessTransactionInputGenerated
	{
	}

	public class MenuConfigurationOwnerGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public MenuConfigurationOwner QueryResult { get; set; }
	}
	public class MenuConfigurationOwnerGetByIdBusinessTransactionOuput : MenuConfigurationOwnerGetByIdBusinessTransactionOuputGenerated
	{
	}
}
