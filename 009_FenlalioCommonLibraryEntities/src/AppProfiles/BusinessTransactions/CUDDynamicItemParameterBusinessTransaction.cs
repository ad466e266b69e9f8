/*
 * Saves a batch of DynamicItemParameter creates, updates and deletes with one repository call,
 * inside the BusinessTransaction framework. The caller sets Input with up to three lists.
 * ExecuteInternal puts created and updated entities into one EntityList and delete ids into its
 * RemovedIds. It passes that list to DynamicItemParameterGenerated.Repository.Save, then builds
 * Output from the same Input lists. The concrete, Input and Output subclasses add only
 * constructors or nothing, so all behaviour is in the Generated classes.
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
    public abstract class CUDDynamicItemParameterBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name for this entity and marks the run as not billable;
        /// SetEventInfo runs once the base constructor has finished.
        /// </summary>
        public CUDDynamicItemParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDDynamicItemParameter", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag; otherwise it matches the
        /// constructor above.
        /// </summary>
        public CUDDynamicItemParameterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution: ExecuteInternal reads Input's lists without checking Input
        /// itself for null, so a null Input throws NullReferenceException.
        /// </summary>
        public CUDDynamicItemParameterBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Assigned only after Save returns, and replaced by a new instance on every run.
        /// </summary>
        public CUDDynamicItemParameterBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Created and updated entities share this one list, creates first, and a null or empty
            // input list is skipped. For example, 2 creates and 1 update give a list of 3
            // entities.
            EntityList<DynamicItemParameter> el = new EntityList<DynamicItemParameter>();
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
                // Deletes are passed as ids only and are kept apart from the entity list.
                el.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // One Save call covers all three kinds of change; if it throws, Output below is not
            // assigned for this run.
            Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItemParameterGenerated.Repository.Save(el);

            // Output echoes the Input lists and does not read anything back from Save. With 2
            // creates and no updates, CreatedEntities holds 2 entities and UpdatedEntities stays
            // null.
            this.Output = new CUDDynamicItemParameterBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<DynamicItemParameter>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<DynamicItemParameter>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
    
    public class CUDDynamicItemParameterBusinessTransaction : CUDDynamicItemParameterBusinessTransactionGenerated
    {
        public CUDDynamicItemParameterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the base constructor, so it runs twice when this
            // type is built.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Builds a child transaction that reuses another transaction's application, session and
        /// process info, with the default name and billing off.
        /// </summary>
        public CUDDynamicItemParameterBusinessTransaction(BusinessTransaction parent) : 
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
        public CUDDynamicItemParameterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDDynamicItemParameterBusinessTransactionInputGenerated
    {
        public CustomList<DynamicItemParameter> EntitiesToCreate { get; set; }
        public CustomList<DynamicItemParameter> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Rows to delete are named by long id, not by entity.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
    public class CUDDynamicItemParameterBusinessTransactionInput : CUDDynamicItemParameterBusinessTransactionInputGenerated
    {
    }
    public class CUDDynamicItemParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null, not empty, when the matching input list was null or empty.
        /// </summary>
        public CustomList<DynamicItemParameter> CreatedEntities { get; set; }
        public CustomList<DynamicItemParameter> UpdatedEntities { get; set; }
    }
    public class CUDDynamicItemParameterBusinessTransactionOuput : CUDDynamicItemParameterBusinessTransactionOuputGenerated
    {
    }
}
