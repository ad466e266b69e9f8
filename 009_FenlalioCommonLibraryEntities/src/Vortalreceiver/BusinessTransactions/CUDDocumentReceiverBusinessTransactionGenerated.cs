/*
 * Creates, updates and deletes DocumentReceiver entities through a single repository save.
 * ExecuteInternal merges EntitiesToCreate and EntitiesToUpdate into one EntityList and puts the
 * EntitiesToDelete ids into its RemovedIds. It then calls Save once and afterwards builds an
 * Output that echoes the create and update lists. Each of the three input lists is optional. The
 * credit event step and the constructors follow the same pattern as the other transactions: a
 * fixed default name with the flag false, or a caller-chosen name and flag, plus a parent-based
 * constructor in the concrete subclass.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// CUDDocumentReceiverBusinessTransactionGenerated Generated Class
	/// </summary>
	public abstract class CUDDocumentReceiverBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDDocumentReceiverBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.CUDDocumentReceiver", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDDocumentReceiverBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDDocumentReceiverBusinessTransactionInput Input { get; set; }

		public CUDDocumentReceiverBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execute Internal
		/// </summary>
		protected override void ExecuteInternal()
		{
			// EntityList to save
			EntityList<DocumentReceiver> entitiesToSave = new EntityList<DocumentReceiver>();

			// EntitiesToCreate
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				// Lists that are null or have no items are skipped, so a caller may send only
				// creates, only updates, only deletes, or any mix of them.
				entitiesToSave.AddRange(this.Input.EntitiesToCreate);
			}

			// EntitiesToUpdate
			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				// Created and updated entities go into the same list, and the list itself keeps no
				// marker of which input group an entity came from.
				entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
			}

			// EntitiesToDelete
			if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
			{
				// Deletions are passed as ids only through RemovedIds; no DocumentReceiver objects
				// are needed for them.
				entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
			}

			// Save
			DocumentReceiverGenerated.Repository.Save(entitiesToSave);

			// Create the output
			this.Output = new CUDDocumentReceiverBusinessTransactionOuput();
			
				// Output is assigned only after Save returns. If Save throws, Output keeps its
				// earlier value, which is null on a fresh transaction.
				if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				{
					// Create the list
					this.Output.CreatedEntities = new CustomList<DocumentReceiver>();

					// Add Range
					this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
				}
			
				// A group that was null or empty leaves its output list null rather than empty, so
				// callers must null-check CreatedEntities and UpdatedEntities. Deleted ids are not
				// echoed into the output.
				if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				{
					// Create the list
					this.Output.UpdatedEntities = new CustomList<DocumentReceiver>();

					// Add Range
					this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
				}
			
		}

        
        /// <summary>
		/// Preforms credit action in events queue.
		/// </summary>
		protected override void CreditQueueManagement()
		{
       		// This is the same credit call as in the other transactions: the event is named Name +
       		// "Event", and UniqueId is used when CreditInfoDetail is blank.
       		EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);   
		}

	}

	/// <summary>
	/// CUDDocumentReceiverBusinessTransaction Class
	/// </summary>
	public class CUDDocumentReceiverBusinessTransaction : CUDDocumentReceiverBusinessTransactionGenerated
	{
		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDDocumentReceiverBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDDocumentReceiverBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			// Only the parent's context objects are reused; the name and the flag fall back to the
			// defaults of the generated base.
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDDocumentReceiverBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
