/*
 * Runs one create/update/delete batch for DynamicPageArea entities as a BusinessTransaction.
 * Before execution the caller fills Input with lists of entities to create or update and ids to
 * delete. ExecuteInternal collects the entities into one EntityList, adds the ids to its
 * RemovedIds, and hands the whole list to DynamicPageAreaGenerated.Repository.Save in one call. It
 * then builds a fresh Output from the same Input lists. The concrete and Input/Output subclasses
 * add no behaviour of their own.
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
    public abstract class CUDDynamicPageAreaBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Builds the transaction under this entity's fixed name with billing off, then calls
        /// SetEventInfo.
        /// </summary>
        public CUDDynamicPageAreaBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDDynamicPageArea", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Same as above, but with a caller-supplied name and billing flag.
        /// </summary>
        public CUDDynamicPageAreaBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input itself is dereferenced without a null check in ExecuteInternal, so it has to be
        /// assigned before the transaction runs.
        /// </summary>
        public CUDDynamicPageAreaBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Stays at its previous value if Save throws, because it is only assigned after Save
        /// returns.
        /// </summary>
        public CUDDynamicPageAreaBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Entities to create and to update end up in one list in that order; null or empty
            // lists add nothing. Three creates and two updates yield five entries.
            EntityList<DynamicPageArea> el = new EntityList<DynamicPageArea>();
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
                // Ids to delete go into RemovedIds rather than into the entity list.
                el.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Every change reaches the repository through this single Save call.
            Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPageAreaGenerated.Repository.Save(el);

            // Output is filled from the Input lists, not from anything Save returns. Its lists are
            // left null when the matching input was null or empty.
            this.Output = new CUDDynamicPageAreaBusinessTransactionOuput();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<DynamicPageArea>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<DynamicPageArea>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
    
    public class CUDDynamicPageAreaBusinessTransaction : CUDDynamicPageAreaBusinessTransactionGenerated
    {
        public CUDDynamicPageAreaBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo, so for this type it runs
            // twice.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent transaction's application, session and process info under the default
        /// name, not billable.
        /// </summary>
        public CUDDynamicPageAreaBusinessTransaction(BusinessTransaction parent) : 
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		
        public CUDDynamicPageAreaBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDDynamicPageAreaBusinessTransactionInputGenerated
    {
        public CustomList<DynamicPageArea> EntitiesToCreate { get; set; }
        public CustomList<DynamicPageArea> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Deletes are given as long ids, not entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
    public class CUDDynamicPageAreaBusinessTransactionInput : CUDDynamicPageAreaBusinessTransactionInputGenerated
    {
    }
    public class CUDDynamicPageAreaBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null unless at least one entity was passed in EntitiesToCreate.
        /// </summary>
        public CustomList<DynamicPageArea> CreatedEntities { get; set; }
        public CustomList<DynamicPageArea> UpdatedEntities { get; set; }
    }
    public class CUDDynamicPageAreaBusinessTransactionOuput : CUDDynamicPageAreaBusinessTransactionOuputGenerated
    {
    }
}
