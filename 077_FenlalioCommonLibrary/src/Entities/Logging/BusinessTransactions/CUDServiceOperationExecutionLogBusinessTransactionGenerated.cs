/*
 * Collects ServiceOperationExecutionLog creates, updates and delete ids from Input into one
 * EntityList and saves them through a single repository call. It then builds a new Output listing
 * the created and updated entities. Input must be set before ExecuteInternal runs, and each run
 * replaces Output.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public abstract class CUDServiceOperationExecutionLogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses CommonLibrary.Logging.CUDServiceOperationExecutionLog as the transaction name, with
		/// isBillable false.
		/// </summary>
		public CUDServiceOperationExecutionLogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Logging.CUDServiceOperationExecutionLog", applicationInfo, sessionInfo, processInfo, false)
		{ SetEventInfo(); }

		public CUDServiceOperationExecutionLogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{ SetEventInfo(); }

		/// <summary>
		/// Has to be assigned before execution, since ExecuteInternal dereferences it directly.
		/// </summary>
		public CUDServiceOperationExecutionLogBusinessTransactionInput Input { get; set; }

		public CUDServiceOperationExecutionLogBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{ 
 
            // Creates and then updates go into this one list. Lists that are null or have no items
            // contribute nothing.
            EntityList<ServiceOperationExecutionLog> EntitiesToSave = new EntityList<ServiceOperationExecutionLog>();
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
                // Deletes are expressed only as long ids in RemovedIds, not as entities.
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
 
            // A single Save receives every change. Output is created only after it returns, so a
            // failing Save leaves Output as it was.
            ServiceOperationExecutionLogGenerated.Repository.Save(EntitiesToSave);

            Output = new CUDServiceOperationExecutionLogBusinessTransactionOuput();
     

            // Output lists are filled only from non-empty inputs. For example, no creates and four
            // updates give a null CreatedEntities and an UpdatedEntities of four.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ServiceOperationExecutionLog>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ServiceOperationExecutionLog>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
 		}

	}
}
