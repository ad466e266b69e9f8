/*
 * Saves creations, updates and deletions of NIEIndexDataAdditionalIndexInfo entities in one
 * repository call and echoes the created and updated entities back. The abstract generated class
 * holds Input and Output and does the work in ExecuteInternal, while the concrete class only adds
 * constructors, one of which takes another transaction's context. The caller fills Input with up
 * to three lists and then runs the transaction. ExecuteInternal builds a single EntityList from
 * those lists, saves it, and only then creates Output.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public abstract class CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses this operation's fixed transaction name and marks it not billable; the other
        /// constructor lets a caller choose both.
        /// </summary>
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.CUDNIEIndexDataAdditionalIndexInfo", applicationInfo, sessionInfo, processInfo, false)
        {
           this.SetEventInfo();
        }

        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionInput Input{ get; set; }
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuput Output{ get; set; }

        protected override void ExecuteInternal()
        {
            // Input must be assigned before execution, since every step below reads it without a
            // null check. Creates and updates go into the same list, so the repository receives
            // them together, while deletions travel as ids in RemovedIds; for example 2 creates, 1
            // update and 3 delete ids give a list of 3 entities plus 3 removed ids.
            EntityList<NIEIndexDataAdditionalIndexInfo> entityList = new EntityList<NIEIndexDataAdditionalIndexInfo>();
            #region Add and Update, Remove
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
                entityList.AddRange(this.Input.EntitiesToCreate);

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
                entityList.AddRange(this.Input.EntitiesToUpdate);

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            #endregion
            // Save runs even when all three inputs are null or empty, in which case it is handed
            // an empty list.
            NIEIndexDataAdditionalIndexInfo.Repository.Save(entityList);
            this.Output = new CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuput();
            // Each output list is created only when its input list is non-empty, so
            // CreatedEntities or UpdatedEntities otherwise stay null; deletions are not reported
            // back.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<NIEIndexDataAdditionalIndexInfo>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<NIEIndexDataAdditionalIndexInfo>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    public class CUDNIEIndexDataAdditionalIndexInfoBusinessTransaction : CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionGenerated
    {
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs as a child of another transaction by reusing its application, session and process
        /// info, under this operation's default name.
        /// </summary>
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionInputGenerated
    {
        public CustomList<NIEIndexDataAdditionalIndexInfo> EntitiesToCreate { get; set; }
        public CustomList<NIEIndexDataAdditionalIndexInfo> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletions are given as 64-bit ids rather than entities and reach the repository through
        /// EntityList.RemovedIds.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }

    public class CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionInput : CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionInputGenerated
    {
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionInput() { }
    }

    public class CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NIEIndexDataAdditionalIndexInfo> CreatedEntities{ get; set; }
        public CustomList<NIEIndexDataAdditionalIndexInfo> UpdatedEntities{ get; set; }
    }

    public class CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuput : CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuputGenerated
    {
        public CUDNIEIndexDataAdditionalIndexInfoBusinessTransactionOuput() { }
    }
}
