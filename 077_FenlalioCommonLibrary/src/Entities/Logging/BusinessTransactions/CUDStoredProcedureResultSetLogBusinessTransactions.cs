/*
 * Saves a batch of creates, updates and deletes of StoredProcedureResultSetLog records in one
 * repository call, then reports what was created and updated. The abstract base holds Input,
 * Output and the execution step. The concrete subclass adds only constructors, one of which reuses
 * the application, session and process info of a parent transaction. Callers set Input before
 * execution. ExecuteInternal merges the three input lists into one EntityList, saves it, and then
 * builds Output from the same input lists.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class CUDStoredProcedureResultSetLogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name "CommonLibrary.Logging.CUDStoredProcedureResultSetLog"
		/// and is never billable.
		/// </summary>
		public CUDStoredProcedureResultSetLogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.CUDStoredProcedureResultSetLog", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Lets a subclass supply its own transaction name and billing flag.
		/// </summary>
		public CUDStoredProcedureResultSetLogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public CUDStoredProcedureResultSetLogBusinessTransactionInput Input { get; set; }
		public CUDStoredProcedureResultSetLogBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be set before this runs, because a null Input throws on the first property
		/// read. Each of the three lists is optional, and a null or empty list adds nothing.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates and updates go into this one list, and nothing here marks which entity
			// belongs to which group.
			var updateList = new EntityList<StoredProcedureResultSetLog>();
            
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				updateList.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				updateList.AddRange(Input.EntitiesToUpdate);
			}

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deleted records enter as ids in RemovedIds, so the single Save call carries all
				// three kinds of change.
				updateList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// Save is still called when every input list is null or empty. In that case it
			// receives a list with no entities and no ids.
			StoredProcedureResultSetLogGenerated.Repository.Save(updateList);


			// Output is built after the save. An input list that was null or empty leaves its
			// output list null, not empty. For example, two creates and no updates give
			// CreatedEntities with two items and UpdatedEntities null.
			this.Output = new CUDStoredProcedureResultSetLogBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				this.Output.CreatedEntities = new CustomList<StoredProcedureResultSetLog>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				this.Output.UpdatedEntities = new CustomList<StoredProcedureResultSetLog>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
				
			}
		}
	}

    public class CUDStoredProcedureResultSetLogBusinessTransaction : CUDStoredProcedureResultSetLogBusinessTransactionGenerated
	{
		public CUDStoredProcedureResultSetLogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Copies only the parent's ApplicationInfo, SessionInfo and ProcessInfo. The child keeps
		/// the fixed name and is not billable.
		/// </summary>
		public CUDStoredProcedureResultSetLogBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDStoredProcedureResultSetLogBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
