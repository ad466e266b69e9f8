/*
 * Creates, updates and deletes SelectOptionModel records as one batch handed to
 * SelectOptionModelGenerated.Repository.Save, then reports the created and updated entities. Input
 * is set by the caller. ExecuteInternal merges the two entity lists, adds deletion ids to the
 * list's RemovedIds, saves, and builds a fresh Output. The abstract class carries this behaviour,
 * and the concrete class adds constructors for a direct context, a parent transaction, or a custom
 * name and billable flag. Credit handling is not overridden and stays with the base class.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDSelectOptionModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the name "CommonLibrary.Common.CUDSelectOptionModel" and billable false in the base
        /// before SetEventInfo runs.
        /// </summary>
        public CUDSelectOptionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("CommonLibrary.Common.CUDSelectOptionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDSelectOptionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public CUDSelectOptionModelBusinessTransactionInput Input { get; set; }
        public CUDSelectOptionModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Example: 1 creation, 2 updates and id 40 to delete give 3 entities plus RemovedIds
            // [40] in one Save.
            EntityList<SelectOptionModel> toSave = new EntityList<SelectOptionModel>();
            
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                toSave.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                toSave.AddRange(Input.EntitiesToUpdate);
            }
            
            // Deletion is by id only, so callers need not load the records to remove them.
            if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            SelectOptionModelGenerated.Repository.Save(toSave);
            
            // A new Output is made on each run, after Save returns.
            Output = new CUDSelectOptionModelBusinessTransactionOuput();
            
            // Null or empty input lists leave the matching Output list null, so readers must check
            // for null.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<SelectOptionModel>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<SelectOptionModel>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
            
        }

    }

    public class CUDSelectOptionModelBusinessTransaction : CUDSelectOptionModelBusinessTransactionGenerated
    {
        public CUDSelectOptionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo under the default name.
        /// </summary>
        public CUDSelectOptionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller run the same logic under another transaction name and billable setting.
        /// </summary>
        public CUDSelectOptionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class CUDSelectOptionModelBusinessTransactionInputGenerated
    {
        public CustomList<SelectOptionModel> EntitiesToCreate { get; set; }

        public CustomList<SelectOptionModel> EntitiesToUpdate { get; set; }


        /// <summary>
        /// Ids of records to delete, passed on to RemovedIds.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDSelectOptionModelBusinessTransactionInput : CUDSelectOptionModelBusinessTransactionInputGenerated
    {
    }

    public class CUDSelectOptionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<SelectOptionModel> CreatedEntities { get; set; }
        public CustomList<SelectOptionModel> UpdatedEntities { get; set; }
    }

    public class CUDSelectOptionModelBusinessTransactionOuput : CUDSelectOptionModelBusinessTransactionOuputGenerated
    {
    }
}
