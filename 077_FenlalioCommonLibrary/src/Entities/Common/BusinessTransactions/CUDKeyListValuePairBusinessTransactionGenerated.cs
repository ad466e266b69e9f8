/*
 * Applies one batch of creates, updates and deletes for KeyListValuePair entities through a single
 * repository Save, then reports the created and updated entities in Output. The caller sets Input
 * first. ExecuteInternal merges the create and update lists into one EntityList, adds the delete
 * ids to its RemovedIds, saves, and only then builds Output.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDKeyListValuePairBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default form: fixed transaction name and isBillable false. The other constructor lets a
        /// subclass choose both.
        /// </summary>
        public CUDKeyListValuePairBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CUDKeyListValuePair", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        public CUDKeyListValuePairBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        public CUDKeyListValuePairBusinessTransactionInput Input { get; set; }

        public CUDKeyListValuePairBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned before execution, because every check reads its lists directly. A
        /// null list and an empty list are both skipped.
        /// </summary>
        protected override void ExecuteInternal()
        {
            var entityList = new EntityList<KeyListValuePair>();
            
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Updates join the creates in the same list, so this method gives Save no flag to
                // tell the two apart.
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletes travel as ids only, through RemovedIds.
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            
            KeyListValuePairGenerated.Repository.Save(entityList);
            
            // Output is built only after Save returns, so if Save throws, Output keeps its earlier
            // value.
            this.Output = new CUDKeyListValuePairBusinessTransactionOuput();

            // An output list stays null, not empty, when its input list was null or empty. For
            // example, 2 creates and no updates give CreatedEntities of 2 and UpdatedEntities
            // null. Deleted ids are not echoed.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<KeyListValuePair>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<KeyListValuePair>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }
}
