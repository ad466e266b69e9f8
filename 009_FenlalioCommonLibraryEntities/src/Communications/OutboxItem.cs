/*
 * Outbox entity that holds a content class name, content data, priority and state for outgoing
 * work. Its identifier comes from the Outbox counter. A dispatch failure is recorded by setting an
 * error message and the Failed state. SetOutboxPriority lowers highest-priority items according to
 * their content class. Persist saves through the base class and then hands items still in the
 * Undefined state to a queue, with the priority passed as an integer.
 */
using System;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[Serializable]
	public class OutboxItem : OutboxItemGenerated, ICommunicationItem
	{
		/// <summary>
		/// The {0} placeholder is filled with the content class name whose dispatch failed.
		/// </summary>
		public const string DispatcherAgentNotFoundErrorMessage = "No Dispatcher Agent found for \"{0}\".";
		
		/// <summary>
		/// Identifiers are drawn from the shared Outbox counter.
		/// </summary>
		public override string GenerateUniqueIdentifier()
		{
			return Counter.NextValue(CounterName.Outbox);
		}

		public void SetFailedStateToItem()
		{
			this.ErrorMessage = DispatcherAgentNotFoundErrorMessage.FormatWith(ContentClassName);
			this.State =  OutboxStateEnum.Failed;
		}

        /// <summary>
        /// Works like the overload above, but names the class given by the caller instead of this
        /// item's ContentClassName.
        /// </summary>
        public void SetFailedStateToItem(string contentClassName)
        {
            this.ErrorMessage = DispatcherAgentNotFoundErrorMessage.FormatWith(contentClassName);
            this.State = OutboxStateEnum.Failed;
        }

		public void SetOutboxPriority()
		{
            // Only HighestPriority items change. An unlisted or null class name keeps
            // HighestPriority. For example, Archive drops to Higher and AwardCreation drops to
            // Normal.
            if (this.Priority == ItemPriorityEnum.HighestPriority)
            {
                switch (this.ContentClassName)
                {
                    case "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioEnvelope":
                    case "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage":
                    case "Archive":
                    case "EnvelopeDecryption":
                    case "EnvelopeDecryption.Open":
                    case "FinishPublishRequest":
                        this.Priority = ItemPriorityEnum.Higher;
                        break;
                    case "XML.RequestNotification":
                    case "ComparativeAnalysisCreation":
                    case "ComparativeAnalysisSuppliersUpdate":
                    case "AwardCreation":
                    case "AlneDex.Entities.Marketplace.Tendering.ProcurementContract":
                        this.Priority = ItemPriorityEnum.Normal;
                        break;
                    case "FenlalioReceiver":
                        this.Priority = ItemPriorityEnum.Higher;
                        // A FenlalioReceiver item whose data starts with "FINISHBUNDLE:" drops to
                        // Normal; null data stays at Higher.
                        if (this.ContentData != null && this.ContentData.StartsWith("FINISHBUNDLE:"))
                        {
                            this.Priority = ItemPriorityEnum.Normal;
                        }
                        break;
                        
                }

            }
		}

		public override void Persist()
		{
			base.Persist();
            // Runs after the base save; items in any other state are saved but not queued.
            if (this.State == OutboxStateEnum.Undefined)
            {
                OutboxItemQueueHelper.SendToQueue(this.ContentClassName, this.ContentData, this.Id, (int)this.Priority);
            }            
		}
	}
}
