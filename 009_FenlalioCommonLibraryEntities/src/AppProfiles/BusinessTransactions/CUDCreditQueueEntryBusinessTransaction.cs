/*
 * Applies a batch of creates, updates and deletes to CreditQueueEntry entities. A caller sets
 * Input and the transaction runs ExecuteInternal. That method gathers both entity lists into one
 * EntityList, adds the delete ids to its RemovedIds and hands the whole batch to the
 * CreditQueueEntry repository with one Save. Output is then filled from the input lists, so it
 * reports what was requested once Save returned. The concrete subclass only adds constructors,
 * including one that copies context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDCreditQueueEntryBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Uses the fixed CreditQueueEntry CUD name and passes false as the billable flag.
		/// </summary>
		public CUDCreditQueueEntryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDCreditQueueEntry", 
			applicationInfo,
			sessionInfo,
			processInfo,
			false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the name and billable flag from the caller, for subclasses that need a different
		/// name.
		/// </summary>
		public CUDCreditQueueEntryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Read without a null check, so it has to be assigned before execution.
		/// </summary>
		public CUDCreditQueueEntryBusinessTransactionInput Input { get; set; }

		public CUDCreditQueueEntryBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// The single list means inserts and changes reach the repository together. Given 1
			// create and 3 updates, toSave holds four entities.
			var toSave = new EntityList<CreditQueueEntry>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToUpdate);
			}

			// Ids are appended to RemovedIds rather than to the entity list, so an empty create
			// and update set with ids 4 and 5 still saves a batch that only removes.
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// Save runs even when all three inputs are null or empty, with an empty batch.
			CreditQueueEntryGenerated.Repository.Save(toSave);

			// This step is reached only after Save returns. CreatedEntities and UpdatedEntities
			// stay null when their input list was null or empty.
			Output = new CUDCreditQueueEntryBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CreditQueueEntry>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CreditQueueEntry>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	public class CUDCreditQueueEntryBusinessTransaction : CUDCreditQueueEntryBusinessTransactionGenerated
	{
		public CUDCreditQueueEntryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(
			applicationInfo,
			sessionInfo,
			processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Builds a child-style transaction from a running one by copying its application, session
		/// and process info.
		/// </summary>
		public CUDCreditQueueEntryBusinessTransaction(BusinessTransaction parent) : base(
			parent.ApplicationInfo,
			parent.SessionInfo,
			parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDCreditQueueEntryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
	}
}
