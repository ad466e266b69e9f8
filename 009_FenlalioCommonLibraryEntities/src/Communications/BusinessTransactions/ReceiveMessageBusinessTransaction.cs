/*
 * Records an incoming message as an inbox item in the Received state, saves it, and then
 * acknowledges delivery in the output. The generated base class supplies the name, Input, Output
 * and the credit event.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.BusinessTransactions;

	public class ReceiveMessageBusinessTransaction : ReceiveMessageBusinessTransactionGenerated
	{

		public ReceiveMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Runs under the parent's ApplicationInfo, SessionInfo and ProcessInfo, with the default
		/// name and as non-billable.
		/// </summary>
		public ReceiveMessageBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public ReceiveMessageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			// The inbox item starts in the Received state with the current UTC time. Its
			// recipients are built from Input.Destinations and its content is Input.ContentData as
			// given.
			var inboxItem = new InboxItem
			{
				State = InboxStateEnum.Received,
				Timestamp = DateTime.UtcNow,
				Recipients = new EntityList<CommunicationAddress>(Input.Destinations),
				CompanyCode = "TODO",
				ContentData = Input.ContentData
			};

			// Persisting comes before the acknowledgement, so if Persist throws, Output is never
			// set and delivery is not acknowledged.
			inboxItem.Persist();
			
			Output = new ReceiveMessageBusinessTransactionOuput()
			{
				DeliveryAcknowledge = true
			};
		}
	}


}
