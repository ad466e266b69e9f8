/*
 * Applies a batch of DynamicPage inserts, updates and deletes through a single repository save,
 * wrapped as a BusinessTransaction. The caller sets Input, and ExecuteInternal builds one
 * EntityList from the create and update lists. It adds delete ids to RemovedIds and calls
 * DynamicPageGenerated.Repository.Save once. Output is then rebuilt by copying references from the
 * Input lists, with no reread from the store. Only the Generated classes carry logic; their
 * subclasses add constructors or nothing.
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
    public abstract class CUDDynamicPageBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to this entity's fixed transaction name and to a non-billable run, then calls
        /// SetEventInfo.
        /// </summary>
        public CUDDynamicPageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDDynamicPage", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes an explicit name and billing flag; the body matches the constructor above.
        /// </summary>
        public CUDDynamicPageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Has to be assigned before the run, because ExecuteInternal reads its lists without
        /// checking Input for null.
        /// </summary>
        public CUDDynamicPageBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Set only after a successful Save, to a new instance each run.
        /// </summary>
        public CUDDynamicPageBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates come before updates in this shared list, and an empty or null list
            // contributes nothing. For example, 0 creates and 4 updates give 4 entries.
            EntityList<DynamicPage> el = new EntityList<DynamicPage>();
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
                // Ids for deletion are carried separately in RemovedIds.
                el.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // All creates, updates and deletes go through this one Save; an exception here skips
            // the Output step below.
            Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageGenerated.Repository.Save(el);

            // Output mirrors Input and takes nothing from Save. A list with no input entries stays
            // null rather than empty.
            this.Output = new CUDDynamicPageBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<DynamicPage>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<DynamicPage>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
    
    public class CUDDynamicPageBusinessTransaction : CUDDynamicPageBusinessTransactionGenerated
    {
        public CUDDynamicPageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Because the base constructor also calls SetEventInfo, it runs twice for this class.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Inherits application, session and process info from the parent transaction, with the
        /// default name and billing off.
        /// </summary>
        public CUDDynamicPageBusinessTransaction(BusinessTransaction parent) : 
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
        public CUDDynamicPageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDDynamicPageBusinessTransactionInputGenerated
    {
        public CustomList<DynamicPage> EntitiesToCreate { get; set; }
        public CustomList<DynamicPage> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Deletion targets are long ids, not entity objects.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
    public class CUDDynamicPageBusinessTransactionInput : CUDDynamicPageBusinessTransactionInputGenerated
    {
    }
    public class CUDDynamicPageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null when EntitiesToCreate was null or empty.
        /// </summary>
        public CustomList<DynamicPage> CreatedEntities { get; set; }
        public CustomList<DynamicPage> UpdatedEntities { get; set; }
    }
    public class CUDDynamicPageBusinessTransactionOuput : CUDDynamicPageBusinessTransactionOuputGenerated
    {
    }
}
