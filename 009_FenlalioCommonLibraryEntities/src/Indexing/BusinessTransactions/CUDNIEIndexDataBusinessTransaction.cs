/*
 * Applies a batch of inserts, updates and id-based deletions to NIEIndexData through one call to
 * NIEIndexData.Repository.Save, then reports which entities were created and updated. The
 * generated base class carries Input, Output and ExecuteInternal, and the derived class supplies
 * constructors only. Callers set Input, run the transaction and read Output afterwards, because
 * every execution replaces Output with a new object.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public abstract class CUDNIEIndexDataBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to this operation's fixed name with isBillable set to false.
        /// </summary>
        public CUDNIEIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.CUDNIEIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
           this.SetEventInfo();
        }

        public CUDNIEIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CUDNIEIndexDataBusinessTransactionInput Input{ get; set; }
        public CUDNIEIndexDataBusinessTransactionOuput Output{ get; set; }

        protected override void ExecuteInternal()
        {
            // Null and empty input lists are skipped alike, so a caller may leave any of them
            // unset, but Input itself must be set. Create and update entities share one EntityList
            // and reach Save without anything marking which is which; removal ids go to its
            // RemovedIds.
            EntityList<NIEIndexData> entityList = new EntityList<NIEIndexData>();
            #region Add and Update, Remove
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
                entityList.AddRange(this.Input.EntitiesToCreate);

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
                entityList.AddRange(this.Input.EntitiesToUpdate);

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            #endregion
            NIEIndexData.Repository.Save(entityList);
            // Output is built only after Save returns, so an exception from Save leaves Output as
            // it was before this run.
            this.Output = new CUDNIEIndexDataBusinessTransactionOuput();
            // Output mirrors the input lists: with 4 entities to create and none to update,
            // CreatedEntities holds those 4 and UpdatedEntities remains null.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<NIEIndexData>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<NIEIndexData>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    public class CUDNIEIndexDataBusinessTransaction : CUDNIEIndexDataBusinessTransactionGenerated
    {
        public CUDNIEIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent transaction's application, session and process info so this
        /// transaction shares its context.
        /// </summary>
        public CUDNIEIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller override the transaction name and the billing flag.
        /// </summary>
        public CUDNIEIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CUDNIEIndexDataBusinessTransactionInputGenerated
    {
        public CustomList<NIEIndexData> EntitiesToCreate { get; set; }
        public CustomList<NIEIndexData> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Ids of NIEIndexData rows to remove; deleting does not need the entities themselves.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }

    public class CUDNIEIndexDataBusinessTransactionInput : CUDNIEIndexDataBusinessTransactionInputGenerated
    {
        public CUDNIEIndexDataBusinessTransactionInput() { }
    }

    public class CUDNIEIndexDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NIEIndexData> CreatedEntities{ get; set; }
        public CustomList<NIEIndexData> UpdatedEntities{ get; set; }
    }

    public class CUDNIEIndexDataBusinessTransactionOuput : CUDNIEIndexDataBusinessTransactionOuputGenerated
    {
        public CUDNIEIndexDataBusinessTransactionOuput() { }
    }
}
