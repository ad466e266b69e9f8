/*
 * Creates, updates and deletes Envelope entities in one repository save. ExecuteInternal gathers
 * the create and update lists into a single EntityList and adds the delete ids to its RemovedIds.
 * It then saves through EnvelopeGenerated.Repository and afterwards echoes the non-empty create
 * and update lists into Output. There is only an abstract class here, so running it needs a
 * concrete subclass.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// CUDEnvelopeBusinessTransactionGenerated Generated Class
	/// </summary>
	public abstract class CUDEnvelopeBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDEnvelopeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.CUDEnvelope", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
	  	/// Constructor
	  	/// </summary>
		public CUDEnvelopeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDEnvelopeBusinessTransactionInput Input { get; set; }

		public CUDEnvelopeBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Execute Internal
		/// </summary>
		protected override void ExecuteInternal()
		{
			// EntityList to save
			EntityList<Envelope> entitiesToSave = new EntityList<Envelope>();

			// EntitiesToCreate
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				// Null or empty input lists are skipped, so each of the three groups is optional.
				entitiesToSave.AddRange(this.Input.EntitiesToCreate);
			}

			// EntitiesToUpdate
			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
			}

			// EntitiesToDelete
			if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
			{
				// Deletions travel as ids in RemovedIds, beside the entities to create and update,
				// all within one Save call.
				entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
			}

			// Save
			EnvelopeGenerated.Repository.Save(entitiesToSave);

			// Create the output
			this.Output = new CUDEnvelopeBusinessTransactionOuput();
			
				// This is reached only when Save returns without throwing; otherwise Output is not
				// reassigned.
				if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
				{
					// Create the list
					this.Output.CreatedEntities = new CustomList<Envelope>();

					// Add Range
					this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
				}
			
				// An empty or null group leaves the matching output list null.
				if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
				{
					// Create the list
					this.Output.UpdatedEntities = new CustomList<Envelope>();

					// Add Range
					this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
				}
			
		}

        
        /// <summary>
		/// Preforms credit action in events queue.
		/// </summary>
		protected override void CreditQueueManagement()
		{
       		// The detail is CreditInfoDetail, or UniqueId as a string when that is null or
       		// whitespace.
       		EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);   
		}

	}
}
