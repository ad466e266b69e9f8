/*
 * Saves one batch of BusinessUnitEntry changes with a single repository call. Creates and updates
 * from Input are gathered into one EntityList, and the ids to delete go into its RemovedIds.
 * BusinessUnitEntryGenerated.Repository.Save then persists the whole list at once. A fresh Output
 * is built afterwards and echoes the created and updated entries back to the caller. Input must be
 * assigned before the transaction executes, and Output is replaced on every run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class CUDBusinessUnitEntryBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The three-argument constructor passes this as the transaction name and fixes isBillable
        /// to false.
        /// </summary>
        public const string BusinessTransactionName = "CommonLibrary.Documents.CUDBusinessUnitEntry";

#region Constructors
        
        public CUDBusinessUnitEntryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(BusinessTransactionName, applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a caller run the same save logic under another transaction name and billing flag.
        /// </summary>
        public CUDBusinessUnitEntryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
#endregion

#region Properties

        #region Input

        /// <summary>
        /// Gets or sets the Input object.
        /// </summary>
        public CUDBusinessUnitEntryBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        /// <summary>
        /// Gets or sets the Output object.
        /// </summary>
        public CUDBusinessUnitEntryBusinessTransactionOuput Output { get; set; }

        #endregion
#endregion

#region ExecuteInternal override
        protected override void ExecuteInternal()
        {
            // Creates and updates go into this one list, and nothing here marks which entries are
            // new.
            EntityList<BusinessUnitEntry> businessUnitEntrys = new EntityList<BusinessUnitEntry>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                businessUnitEntrys.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                businessUnitEntrys.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletions travel only as ids, and no entity is loaded for them here.
                businessUnitEntrys.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Save is called even when all three inputs are null or empty; in that case an empty
            // list is passed.
            BusinessUnitEntryGenerated.Repository.Save(businessUnitEntrys);
            Output = new CUDBusinessUnitEntryBusinessTransactionOuput();
            // An Output list is set only when its input list had items. For example, with 2
            // creates and 0 updates, CreatedEntities holds 2 and UpdatedEntities stays null.
            // Deleted ids are not echoed.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new Collections.CustomList<BusinessUnitEntry>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new Collections.CustomList<BusinessUnitEntry>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
#endregion            
    }
}
