/*
 * Base class for the receive-message transaction. It fixes the transaction name to
 * CommonLibrary.Communications.ReceiveMessage, holds Input and Output, and reports a credit event
 * for each run. The derived ReceiveMessageBusinessTransaction supplies ExecuteInternal.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract class ReceiveMessageBusinessTransactionGenerated : BusinessTransaction
	{

		public ReceiveMessageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.ReceiveMessage", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		public ReceiveMessageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be set before execution, because the derived ExecuteInternal reads Destinations and
		/// ContentData from it.
		/// </summary>
		public ReceiveMessageBusinessTransactionInput Input { get; set; }
		
		/// <summary>
		/// Set by the derived ExecuteInternal only after the inbox item is saved.
		/// </summary>
		public ReceiveMessageBusinessTransactionOuput Output { get; set; }

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus Event. The detail falls back to UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
