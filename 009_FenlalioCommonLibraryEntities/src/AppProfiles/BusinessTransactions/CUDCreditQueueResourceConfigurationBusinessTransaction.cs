/*
 * Saves creates, updates and deletes of CreditQueueResourceConfiguration entities in one
 * repository call. Input must be assigned before ExecuteInternal runs. That method merges the
 * create and update lists into an EntityList, records the delete ids in its RemovedIds and calls
 * Save once on the CreditQueueResourceConfiguration repository. It then copies the create and
 * update lists into a fresh Output, leaving null any list whose input was null or empty. The
 * concrete class supplies constructors only, and one of them copies context from an existing
 * transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDCreditQueueResourceConfigurationBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Sets the default transaction name for this entity and passes false as the billable flag.
		/// </summary>
		public CUDCreditQueueResourceConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDCreditQueueResourceConfiguration", 
			applicationInfo,
			sessionInfo,
			processInfo,
			false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Overload for a custom name and billable flag, used by the matching constructor of the
		/// concrete class.
		/// </summary>
		public CUDCreditQueueResourceConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Null Input is not guarded, so the first check in ExecuteInternal would throw.
		/// </summary>
		public CUDCreditQueueResourceConfigurationBusinessTransactionInput Input { get; set; }

		public CUDCreditQueueResourceConfigurationBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Each non-empty part is added in turn: creates first, then updates, then delete ids.
			// For example, 0 creates, 2 updates and one id 12 give two entities plus RemovedIds
			// containing 12.
			var toSave = new EntityList<CreditQueueResourceConfiguration>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToUpdate);
			}

			// Delete ids travel on the same EntityList as the entities, so one Save covers
			// removals as well.
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// The only persistence step. If it throws, the Output assignment below never runs.
			CreditQueueResourceConfigurationGenerated.Repository.Save(toSave);

			// A new Output replaces any earlier one on each run, so Output reflects only the
			// latest execution.
			Output = new CUDCreditQueueResourceConfigurationBusinessTransactionOuput();
			// The same emptiness test as above decides whether CreatedEntities is created, so an
			// empty input list gives null, not an empty list.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CreditQueueResourceConfiguration>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CreditQueueResourceConfiguration>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	public class CUDCreditQueueResourceConfigurationBusinessTransaction : CUDCreditQueueResourceConfigurationBusinessTransactionGenerated
	{
		public CUDCreditQueueResourceConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(
			applicationInfo,
			sessionInfo,
			processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes application, session and process info from a parent transaction so the two share
		/// context.
		/// </summary>
		public CUDCreditQueueResourceConfigurationBusinessTransaction(BusinessTransaction parent) : base(
			parent.ApplicationInfo,
			parent.SessionInfo,
			parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes a caller-chosen name and billable flag through to the generated base.
		/// </summary>
		public CUDCreditQueueResourceConfigurationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
	}
}
