/*
 * Performs a create-update-delete batch on DynamicItem entities. Once Input is set,
 * ExecuteInternal collects the create and update entities into one EntityList, puts the delete ids
 * into its RemovedIds and calls Save once on the DynamicItem repository. Output is built
 * afterwards from the same input lists, so it is not replaced if Save fails. The concrete class
 * only contributes constructors, including one that copies context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDDynamicItemBusinessTransactionGenerated : BusinessTransaction
	{
		
		/// <summary>
		/// Fixes the DynamicItem CUD name and passes false as the billable flag.
		/// </summary>
		public CUDDynamicItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDDynamicItem", 
			applicationInfo,
			sessionInfo,
			processInfo,
			false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Overload for a caller-chosen name and billable flag.
		/// </summary>
		public CUDDynamicItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Must be assigned before ExecuteInternal, which dereferences it without a null check.
		/// </summary>
		public CUDDynamicItemBusinessTransactionInput Input { get; set; }

		public CUDDynamicItemBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			// Both entity lists end up here in order, creates then updates. For example, 1 create
			// and 1 update give two entities with nothing saying which is new.
			var toSave = new EntityList<DynamicItem>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				toSave.AddRange(Input.EntitiesToUpdate);
			}

			// Ids only, stored on RemovedIds, so deleting id 30 needs no loaded DynamicItem.
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// Runs even for an entirely empty input, with an empty batch.
			DynamicItemGenerated.Repository.Save(toSave);

			// A fresh Output on each run. A list stays null when its input list was null or empty.
			Output = new CUDDynamicItemBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<DynamicItem>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<DynamicItem>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	public class CUDDynamicItemBusinessTransaction : CUDDynamicItemBusinessTransactionGenerated
	{
		public CUDDynamicItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(
			applicationInfo,
			sessionInfo,
			processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Borrows application, session and process info from a parent transaction.
		/// </summary>
		public CUDDynamicItemBusinessTransaction(BusinessTransaction parent) : base(
			parent.ApplicationInfo,
			parent.SessionInfo,
			parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDDynamicItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,
			applicationInfo,
			sessionInfo,
			processInfo,
			isBillable)
		{
			SetEventInfo();
		}
	}
}
