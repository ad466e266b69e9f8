/*
 * Persists a batch of DeployedApplicationInfo creations, updates and deletions with one call to
 * DeployedApplicationInfoGenerated.Repository.Save, and echoes back what was created and updated.
 * The caller fills a CUDDeployedApplicationInfoBusinessTransactionInput, assigns it to Input and
 * runs the transaction. ExecuteInternal puts the entities to create and to update into one
 * EntityList and the ids to delete into its RemovedIds, saves, and then builds Output from those
 * same Input lists. Logic and data sit in the Generated classes, and the classes deriving from
 * them supply only constructors.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// Input has to be set before the run; ExecuteInternal reads it directly and overwrites Output
    /// each time it runs.
    /// </summary>
    public abstract class CUDDeployedApplicationInfoBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CUDDeployedApplicationInfo", applicationInfo, sessionInfo, processInfo, false)
        {
            // The default name "CommonLibrary.Configuration.CUDDeployedApplicationInfo" and a
            // false billable flag are fixed here.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDDeployedApplicationInfoBusinessTransactionGenerated Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Accepts any transaction name and billable flag and passes them through unchanged.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set CUDDeployedApplicationInfoBusinessTransactionInput
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set CUDDeployedApplicationInfoBusinessTransactionOuput
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates, updates and deletes multiple DeployedApplicationInfo entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            //call repository save
            EntityList<DeployedApplicationInfo> entityList = new EntityList<DeployedApplicationInfo>();
            // A null or empty EntitiesToCreate is skipped, so a batch made only of updates or only
            // of deletions is accepted.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Created and updated entities share one EntityList, so the repository receives
                // them together in a single Save call.
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Ids to delete are carried separately in RemovedIds, so no entity object is
                // needed for a deletion.
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // This is the only repository call. If it throws, the Output assignment below is not
            // reached.
            DeployedApplicationInfoGenerated.Repository.Save(entityList);

            // Output is derived from the Input lists after Save, not from any value Save returns.
            this.Output = new CUDDeployedApplicationInfoBusinessTransactionOuput();
            // CreatedEntities is assigned only when there was something to create; otherwise it
            // remains null. With 0 creates and 4 updates, CreatedEntities is null and
            // UpdatedEntities has 4 entries.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<DeployedApplicationInfo>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            // UpdatedEntities uses the same rule: null when EntitiesToUpdate was null or empty.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<DeployedApplicationInfo>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    /// <summary>
    /// This is the type callers instantiate. Each of its constructors calls SetEventInfo after the
    /// base constructor has already done so.
    /// </summary>
    public class CUDDeployedApplicationInfoBusinessTransaction : CUDDeployedApplicationInfoBusinessTransactionGenerated
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransaction Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDDeployedApplicationInfoBusinessTransaction Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Builds a child transaction that shares the parent's application, session and process
            // info, using the default name and not billable. Passing a null parent throws when
            // these properties are read.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CUDDeployedApplicationInfoBusinessTransaction Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a caller-chosen name and billable flag to the Generated base.
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Every list defaults to null, and ExecuteInternal handles null and empty in the same way.
    /// </summary>
    public class CUDDeployedApplicationInfoBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransactionInput Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets EntitiesToCreate
        /// </summary>
        public CustomList<DeployedApplicationInfo> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToUpdate
        /// </summary>
        public CustomList<DeployedApplicationInfo> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets EntitiesToDelete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Concrete Input type with no added members; the Input property is typed to it.
    /// </summary>
    public class CUDDeployedApplicationInfoBusinessTransactionInput : CUDDeployedApplicationInfoBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransactionInput Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// Only created and updated entities come back; ids removed by the save are not reported.
    /// </summary>
    public class CUDDeployedApplicationInfoBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransactionOuput Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets CreatedEntities
        /// </summary>
        public CustomList<DeployedApplicationInfo> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets UpdatedEntities
        /// </summary>
        public CustomList<DeployedApplicationInfo> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Concrete Output type that ExecuteInternal creates on each run.
    /// </summary>
    public class CUDDeployedApplicationInfoBusinessTransactionOuput : CUDDeployedApplicationInfoBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default CUDDeployedApplicationInfoBusinessTransactionOuput Constructor
        /// </summary>
        public CUDDeployedApplicationInfoBusinessTransactionOuput()
            : base()
        {
        }
    }

}
