/*
 * Persists a batch of MenuConfigurationElement changes, covering creates, updates and deletes, in
 * one repository call run as a BusinessTransaction. Before the run the caller assigns Input.
 * ExecuteInternal places created and updated entities in one EntityList and delete ids in
 * RemovedIds, then calls MenuConfigurationElementGenerated.Repository.Save once. Afterwards it
 * rebuilds Output from the Input create and update lists rather than from anything Save returns.
 * The concrete transaction and the Input and Output subclasses supply constructors or nothing, so
 * logic sits in the Generated base types.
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
    public abstract class CUDMenuConfigurationElementBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name for this entity, passes false for billing, then calls
        /// SetEventInfo.
        /// </summary>
        public CUDMenuConfigurationElementBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDMenuConfigurationElement", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Same setup with a caller-chosen name and billing flag.
        /// </summary>
        public CUDMenuConfigurationElementBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Needs a value before execution; ExecuteInternal dereferences it to reach the three
        /// lists, and a null Input ends in NullReferenceException.
        /// </summary>
        public CUDMenuConfigurationElementBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced with a new object on each run, and only once Save has returned.
        /// </summary>
        public CUDMenuConfigurationElementBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // The shared list takes creates first and then updates, skipping any null or empty
            // input list. For example, 2 creates and 2 updates give 4 entries. An entity placed in
            // both input lists would appear twice.
            EntityList<MenuConfigurationElement> el = new EntityList<MenuConfigurationElement>();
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
                // Deletions are given by id in RemovedIds, separate from the entity entries.
                el.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // One Save handles the entire batch; should it throw, Output is left as it was before
            // the run.
            Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElementGenerated.Repository.Save(el);

            // Output reuses the Input lists. With 1 create and no updates, CreatedEntities has 1
            // entry and UpdatedEntities stays null.
            this.Output = new CUDMenuConfigurationElementBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<MenuConfigurationElement>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<MenuConfigurationElement>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
    
    public class CUDMenuConfigurationElementBusinessTransaction : CUDMenuConfigurationElementBusinessTransactionGenerated
    {
        public CUDMenuConfigurationElementBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo, so constructing this type
            // calls it twice.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Starts a nested transaction from a parent's application, session and process info, using
        /// the default name and no billing.
        /// </summary>
        public CUDMenuConfigurationElementBusinessTransaction(BusinessTransaction parent) : 
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
        public CUDMenuConfigurationElementBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDMenuConfigurationElementBusinessTransactionInputGenerated
    {
        public CustomList<MenuConfigurationElement> EntitiesToCreate { get; set; }
        public CustomList<MenuConfigurationElement> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Rows to remove are identified by long id.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
    public class CUDMenuConfigurationElementBusinessTransactionInput : CUDMenuConfigurationElementBusinessTransactionInputGenerated
    {
    }
    public class CUDMenuConfigurationElementBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null unless EntitiesToCreate held at least one entity.
        /// </summary>
        public CustomList<MenuConfigurationElement> CreatedEntities { get; set; }
        public CustomList<MenuConfigurationElement> UpdatedEntities { get; set; }
    }
    public class CUDMenuConfigurationElementBusinessTransactionOuput : CUDMenuConfigurationElementBusinessTransactionOuputGenerated
    {
    }
}
