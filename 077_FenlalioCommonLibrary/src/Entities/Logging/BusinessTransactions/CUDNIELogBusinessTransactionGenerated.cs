/*
 * Applies a batch of NIELog creates, updates and deletes taken from Input through one repository
 * Save, then fills a new Output with the created and updated entities. Input must be assigned
 * before ExecuteInternal runs, since it is read without a null check.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public abstract class CUDNIELogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Sets the transaction name to CommonLibrary.Logging.CUDNIELog and isBillable to false.
		/// </summary>
		public CUDNIELogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Logging.CUDNIELog", applicationInfo, sessionInfo, processInfo, false)
		{ SetEventInfo(); }

		public CUDNIELogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{ SetEventInfo(); }

		public CUDNIELogBusinessTransactionInput Input { get; set; }

		public CUDNIELogBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{ 
 
            // One EntityList gathers creates and updates. A null or empty input list adds nothing.
            EntityList<NIELog> EntitiesToSave = new EntityList<NIELog>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions go in only as ids, through RemovedIds, so they reach the same Save
                // call.
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
 
            NIELogGenerated.Repository.Save(EntitiesToSave);

            Output = new CUDNIELogBusinessTransactionOuput();
     

            // Output is filled only after Save returns, and each list stays null when its input
            // was null or empty. For example, one create and an empty update list give
            // CreatedEntities with one item and a null UpdatedEntities.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<NIELog>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<NIELog>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
 		}

	}
}
