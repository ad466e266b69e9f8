/*
 * Saves a batch of CacheInstance creations, updates and deletions through a single repository
 * call, then reports which entities were sent for creation and update. A caller builds a
 * CUDCacheInstanceBusinessTransactionInput, assigns it to Input and runs the transaction.
 * ExecuteInternal merges the create and update lists into one EntityList, adds the ids to delete
 * as RemovedIds, calls CacheInstanceGenerated.Repository.Save, and then builds a fresh Output from
 * the same Input lists. Each Generated class holds the logic or the data, and the class deriving
 * from it adds only constructors.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// Input must be assigned before the transaction runs, because ExecuteInternal reads its lists
    /// without first checking Input itself for null.
    /// </summary>
    public abstract class CUDCacheInstanceBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CUDCacheInstance", applicationInfo, sessionInfo, processInfo, false)
        {
            // This constructor fixes the name to "CommonLibrary.Configuration.CUDCacheInstance"
            // and passes false for isBillable.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDCacheInstanceBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller or subclass give its own transaction name and billable flag in place
            // of the fixed ones.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set CUDCacheInstanceBusinessTransactionInput
        /// </summary>
        public CUDCacheInstanceBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set CUDCacheInstanceBusinessTransactionOuput
        /// </summary>
        public CUDCacheInstanceBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates, updates and deletes multiple CacheInstance entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            //call repository save
            EntityList<CacheInstance> entityList = new EntityList<CacheInstance>();
            // Each list is guarded for both null and empty, so a caller may leave any of the three
            // unset.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            // Updates go into the same EntityList as creates, so Save receives both together. With
            // 2 creates and 1 update, the list holds 3 entities, with the creates added first.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            // Deletions are passed as long ids in RemovedIds rather than as entities, so a caller
            // needs only the keys of the rows to remove.
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Creates, updates and removed ids reach the repository in this one call. If Save
            // throws, the Output steps below are never reached.
            CacheInstanceGenerated.Repository.Save(entityList);

            // Output is built only after Save returns, and it is filled from the Input lists
            // rather than from anything Save returns.
            this.Output = new CUDCacheInstanceBusinessTransactionOuput();
            // CreatedEntities stays null when there was nothing to create, so readers must test
            // for null and not for an empty list. For example, 2 creates, no updates and 3 deletes
            // give CreatedEntities with 2 entries, UpdatedEntities null, and no record of the 3
            // deletions.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<CacheInstance>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            // UpdatedEntities follows EntitiesToUpdate under the same null-or-empty rule.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<CacheInstance>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    /// <summary>
    /// Callers create this concrete type. Its base constructors already call SetEventInfo, so each
    /// construction runs that call once in the base and once here.
    /// </summary>
    public class CUDCacheInstanceBusinessTransaction : CUDCacheInstanceBusinessTransactionGenerated
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransaction Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDCacheInstanceBusinessTransaction Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs as a child of an existing transaction by reusing the parent's ApplicationInfo,
            // SessionInfo and ProcessInfo, with the default name and a non-billable flag. A null
            // parent throws before the base constructor runs.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDCacheInstanceBusinessTransaction Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a custom name and billable flag unchanged to the Generated base.
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// All three lists start as null, and ExecuteInternal accepts any of them being null or empty.
    /// </summary>
    public class CUDCacheInstanceBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransactionInput Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets EntitiesToCreate
        /// </summary>
        public CustomList<CacheInstance> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToUpdate
        /// </summary>
        public CustomList<CacheInstance> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToDelete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Adds no members; it exists as the concrete Input type that the transaction's Input property
    /// expects.
    /// </summary>
    public class CUDCacheInstanceBusinessTransactionInput : CUDCacheInstanceBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransactionInput Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// Deletions have no counterpart here. Only created and updated entities are echoed back.
    /// </summary>
    public class CUDCacheInstanceBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransactionOuput Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets CreatedEntities
        /// </summary>
        public CustomList<CacheInstance> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets UpdatedEntities
        /// </summary>
        public CustomList<CacheInstance> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Adds no members; it is the concrete type that ExecuteInternal instantiates for Output.
    /// </summary>
    public class CUDCacheInstanceBusinessTransactionOuput : CUDCacheInstanceBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default CUDCacheInstanceBusinessTransactionOuput Constructor
        /// </summary>
        public CUDCacheInstanceBusinessTransactionOuput()
            : base()
        {
        }
    }

}
