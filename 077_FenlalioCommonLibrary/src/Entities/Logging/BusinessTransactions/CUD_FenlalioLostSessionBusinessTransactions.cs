/*
 * Saves creates, updates and deletes of FenlalioLostSession records through one repository Save
 * call and echoes the created and updated entities in Output. The abstract base owns Input, Output
 * and the execution logic. The concrete class adds only constructors, one of which takes its
 * context from a parent transaction. Input has to be assigned before execution. Entities and
 * deleted ids are merged into one EntityList, saved together, and Output is then filled from the
 * same input lists.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /// <summary>
    /// Base business transaction that saves creates, updates and deletes of FenlalioLostSession
    /// entities through one repository Save call.
    /// </summary>
    public abstract class CUDFenlalioLostSessionBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name "CommonLibrary.Logging.CUDFenlalioLostSession" and is
		/// never billable.
		/// </summary>
		public CUDFenlalioLostSessionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.CUDFenlalioLostSession", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Lets a subclass run the same save under another transaction name and billing flag.
		/// </summary>
		public CUDFenlalioLostSessionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public CUDFenlalioLostSessionBusinessTransactionInput Input { get; set; }
		public CUDFenlalioLostSessionBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Reads Input without a null check, so Input must be set first. Any of its three lists may
		/// be null or empty and is then skipped.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates and updates share this list, and the code here does not tag which is which.
			var updateList = new EntityList<FenlalioLostSession>();
            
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
				// Ids to delete travel in RemovedIds on the same list, so one Save covers every
				// change.
				updateList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

			// Runs even when all input lists are empty, passing a list with no entities and no
			// ids.
			FenlalioLostSessionGenerated.Repository.Save(updateList);


			// A new Output replaces any earlier one. Lists that were null or empty in the input
			// stay null here. For example, three updates and no creates give UpdatedEntities with
			// three items and CreatedEntities null.
			this.Output = new CUDFenlalioLostSessionBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				this.Output.CreatedEntities = new CustomList<FenlalioLostSession>();
				this.Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				this.Output.UpdatedEntities = new CustomList<FenlalioLostSession>();
				this.Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
				
			}
		}
	}

    public class CUDFenlalioLostSessionBusinessTransaction : CUDFenlalioLostSessionBusinessTransactionGenerated
	{
		public CUDFenlalioLostSessionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Borrows only the parent's application, session and process info. The child still uses
		/// the fixed name and is not billable.
		/// </summary>
		public CUDFenlalioLostSessionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDFenlalioLostSessionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
