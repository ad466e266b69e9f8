/*
 * Generated base for the folder-edit transaction. It holds the typed Input and Output and defaults
 * the name to "CommonLibrary.Common.InitFolderEditModel" with billing off. On each run it builds a
 * fresh Output and loads the owner-type choices into it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitFolderEditModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitFolderEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitFolderEditModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitFolderEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitFolderEditModelBusinessTransactionInput Input { get; set; }
		public InitFolderEditModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new InitFolderEditModelBusinessTransactionOuput();

			// inserted custom code for ExecuteInternal

            Output.OwnerTypes = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<OwnerTypeEnum>();

		}

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", with UniqueId as text used in place of a blank
			// CreditInfoDetail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
