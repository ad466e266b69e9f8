/*
 * Performs a combined create, update and delete of MenuConfiguration entities as one
 * BusinessTransaction. The caller sets Input with up to three lists before execution.
 * ExecuteInternal merges the create and update entities into a single EntityList and records
 * delete ids in its RemovedIds. It saves the lot with one call to
 * MenuConfigurationGenerated.Repository.Save, then sets a new Output that repeats the Input create
 * and update lists. The subclasses below only add constructors or no members at all.
 */
#region System classes
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
#endregion

#region 3rd party classes

#endregion

#region Fenlalio classes
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
#endregion

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class CUDMenuConfigurationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the transaction under this entity's fixed name as not billable; SetEventInfo
        /// follows the base constructor.
        /// </summary>
        public CUDMenuConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDMenuConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a custom transaction name and billing flag; otherwise the same setup.
        /// </summary>
        public CUDMenuConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must not be null at run time: ExecuteInternal reads Input's lists directly and only
        /// checks the lists themselves for null.
        /// </summary>
        public CUDMenuConfigurationBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Only written after Save succeeds, and replaced on every run.
        /// </summary>
        public CUDMenuConfigurationBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates are added before updates into one list; a null or empty input list is
            // skipped. One create and one update give two entries.
            EntityList<MenuConfiguration> el = new EntityList<MenuConfiguration>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                el.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                el.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Entities marked for deletion are passed by id in RemovedIds.
                el.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Single Save for the whole batch; if it throws, the Output lines after it do not run.
            Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationGenerated.Repository.Save(el);

            // Output copies the Input lists and reads nothing back from Save. With no updates
            // supplied, UpdatedEntities remains null.
            this.Output = new CUDMenuConfigurationBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<MenuConfiguration>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<MenuConfiguration>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
    
    public class CUDMenuConfigurationBusinessTransaction : CUDMenuConfigurationBusinessTransactionGenerated
    {
        public CUDMenuConfigurationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also ran in the base constructor, so this is a second call.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Shares the parent transaction's application, session and process info, using the default
        /// name with billing off.
        /// </summary>
        public CUDMenuConfigurationBusinessTransaction(BusinessTransaction parent) : 
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
        public CUDMenuConfigurationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDMenuConfigurationBusinessTransactionInputGenerated
    {
        public CustomList<MenuConfiguration> EntitiesToCreate { get; set; }
        public CustomList<MenuConfiguration> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Deletes use long ids rather than entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
    public class CUDMenuConfigurationBusinessTransactionInput : CUDMenuConfigurationBusinessTransactionInputGenerated
    {
    }
    public class CUDMenuConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MenuConfiguration> CreatedEntities { get; set; }
        /// <summary>
        /// Null when EntitiesToUpdate was null or empty.
        /// </summary>
        public CustomList<MenuConfiguration> UpdatedEntities { get; set; }
    }
    public class CUDMenuConfigurationBusinessTransactionOuput : CUDMenuConfigurationBusinessTransactionOuputGenerated
    {
    }
}
