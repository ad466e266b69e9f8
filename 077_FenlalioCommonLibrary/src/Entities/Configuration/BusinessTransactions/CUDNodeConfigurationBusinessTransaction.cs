/*
 * Writes a batch of NodeConfiguration creations, updates and deletions with a single
 * NodeConfigurationGenerated.Repository.Save call, and returns the created and updated entities in
 * Output. The caller sets Input to a CUDNodeConfigurationBusinessTransactionInput before running.
 * ExecuteInternal gathers creates and updates into one EntityList and deletion ids into
 * RemovedIds, saves, and then assembles a new Output from the Input lists. Behaviour and data sit
 * in the Generated classes, with their subclasses adding only constructors.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// ExecuteInternal reads Input without a null check on Input itself, so it must be assigned
    /// before the transaction runs.
    /// </summary>
    public abstract class CUDNodeConfigurationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CUDNodeConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name "CommonLibrary.Configuration.CUDNodeConfiguration" and a
            // non-billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDNodeConfigurationBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes a caller's own name and billable flag straight to BusinessTransaction.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set CUDNodeConfigurationBusinessTransactionInput
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set CUDNodeConfigurationBusinessTransactionOuput
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates, updates and deletes multiple NodeConfiguration entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            //call repository save
            EntityList<NodeConfiguration> entityList = new EntityList<NodeConfiguration>();
            // Skipped when EntitiesToCreate is null or has no items, which lets a call carry only
            // updates or deletions.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Updates join creates in the same EntityList. With 3 creates and 2 updates, Save
                // receives 5 entities, creates first.
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Removals are sent as long ids via RemovedIds, separate from the entities being
                // saved.
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Everything is persisted in this one call; an exception here stops the method before
            // Output is rebuilt.
            NodeConfigurationGenerated.Repository.Save(entityList);

            // Output is rebuilt on each run after Save succeeds, from the Input lists alone.
            this.Output = new CUDNodeConfigurationBusinessTransactionOuput();
            // CreatedEntities is left null, not empty, when there was nothing to create. For
            // example, a run with only 2 deletions produces an Output with both lists null.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<NodeConfiguration>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            // UpdatedEntities follows the same null-when-empty rule as CreatedEntities.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<NodeConfiguration>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    /// <summary>
    /// Callers instantiate this type. Its constructors call SetEventInfo again after the Generated
    /// base constructor has called it.
    /// </summary>
    public class CUDNodeConfigurationBusinessTransaction : CUDNodeConfigurationBusinessTransactionGenerated
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransaction Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDNodeConfigurationBusinessTransaction Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Creates a child transaction that inherits the parent's ApplicationInfo, SessionInfo
            // and ProcessInfo, using the default name and a non-billable flag. A null parent fails
            // when its properties are read.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDNodeConfigurationBusinessTransaction Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a custom name and billable flag to the Generated base.
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// All three lists are null until set; ExecuteInternal treats a null list and an empty list the
    /// same way.
    /// </summary>
    public class CUDNodeConfigurationBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransactionInput Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets EntitiesToCreate
        /// </summary>
        public CustomList<NodeConfiguration> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToUpdate
        /// </summary>
        public CustomList<NodeConfiguration> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToDelete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// The concrete Input type, with nothing added beyond the Generated base.
    /// </summary>
    public class CUDNodeConfigurationBusinessTransactionInput : CUDNodeConfigurationBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransactionInput Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// There is no list of deleted ids; only created and updated entities are reported back.
    /// </summary>
    public class CUDNodeConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransactionOuput Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets CreatedEntities
        /// </summary>
        public CustomList<NodeConfiguration> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets UpdatedEntities
        /// </summary>
        public CustomList<NodeConfiguration> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// The concrete Output type that ExecuteInternal creates.
    /// </summary>
    public class CUDNodeConfigurationBusinessTransactionOuput : CUDNodeConfigurationBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default CUDNodeConfigurationBusinessTransactionOuput Constructor
        /// </summary>
        public CUDNodeConfigurationBusinessTransactionOuput()
            : base()
        {
        }
    }

}
