/*
 * Inbox item entity that can mark itself failed for a missing consumer agent, raises default
 * priority for some content classes, and after saving queues New items by content class, id and
 * priority.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// 	Class, which represents Entity/Table InboxItem 
	/// </summary>
	[Serializable]
	public class InboxItem : InboxItemGenerated, ICommunicationItem
	{
		/// <summary>
		/// Filled with ContentClassName by SetFailedStateToItem.
		/// </summary>
		public const string ConsumerAgentNotFoundErrorMessage = @"No Consumer Agent found for ""{0}"".";

		public override string GenerateUniqueIdentifier()
		{
			return Counter.NextValue(CounterName.InboxItem);
		}

		public void SetFailedStateToItem()
		{
			this.ErrorMessage = string.Format(ConsumerAgentNotFoundErrorMessage, this.ContentClassName);
			this.State = InboxStateEnum.Failed;
		}

		public void SetInboxPriority()
		{
			// Only Normal priority is reconsidered; e.g. Normal with "Archive" becomes Higher,
			// other priorities stay as set.
			if (this.Priority == ItemPriorityEnum.Normal)
			{
				switch (this.ContentClassName)
				{
					case @"Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioEnvelope":
					case @"Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage":
					case @"Archive":
						this.Priority = ItemPriorityEnum.Higher;
						break;
					case @"XML.RequestNotification":
					case @"FinishPublishContract.CreateReceipt":
					case @"ChangeStateOnOpportunityFromBuyerSide":
					case @"ChangeOpportunityDossierState":
					case @"ChangeStateComplexOnOpportunityFromBuyerSide":
					case @"ChangeOpportunityDossierStateRetro":
					case @"ChangeStateOnOpportunityFromBuyerSideRetro":
					case @"ChangeStateComplexOnOpportunityFromBuyerSideRetro":
					case @"MigrationChangeOpportunitiesDossierStateRetro":
						// Priority is already Normal here, so this, like any unlisted name, leaves
						// it unchanged.
						this.Priority = ItemPriorityEnum.Normal;
						break;
				}
			}
		}

		public override void Persist()
		{
			// Saving first means the queued message uses the Id as it stands after persistence.
			base.Persist();
			if (this.State == InboxStateEnum.New && isSendQueue)
			{
				InboxItemQueueHelper.SendToQueue(this.ContentClassName, base.Id, (int)Priority);
			}
		}

		/// <summary>
		/// Defaults to true; callers clear it before Persist to skip queuing.
		/// </summary>
		private bool isSendQueue = true;
		public bool IsSendQueue
		{
			get
			{
				return this.isSendQueue;
			}

			set
			{
				this.isSendQueue = value;
			}
		}
	}
}
