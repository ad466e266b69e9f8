/*
 * Applies creates, updates and deletes for DocClassificationEntry records in one save. Entries to
 * create and update are merged into a single EntityList, and the ids to delete are added to its
 * RemovedIds. DocClassificationEntryGenerated.Repository.Save receives that list in one call. A
 * new Output then lists the created and updated entries. Input must be set before execution,
 * because every step reads it without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class CUDDocClassificationEntryBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The three-argument constructor uses this as the transaction name and passes isBillable
        /// as false.
        /// </summary>
        public const string BusinessTransactionName = "CommonLibrary.Documents.CUDDocClassificationEntry";

#region Constructors
        
        public CUDDocClassificationEntryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(BusinessTransactionName, applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a caller reuse this save logic under a different transaction name and billing flag.
        /// </summary>
        public CUDDocClassificationEntryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
        public CUDDocClassificationEntryBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        /// <summary>
        /// Gets or sets the Output object.
        /// </summary>
        public CUDDocClassificationEntryBusinessTransactionOuput Output { get; set; }

        #endregion
#endregion

#region ExecuteInternal override
        protected override void ExecuteInternal()
        {
            // Holds creates and updates together. A batch of 3 creates and 2 updates gives a list
            // of 5 entries, with no marker telling the two kinds apart.
            EntityList<DocClassificationEntry> docClassificationEntrys = new EntityList<DocClassificationEntry>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                docClassificationEntrys.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                docClassificationEntrys.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deleted rows are identified only by id, so callers supply ids rather than
                // entities.
                docClassificationEntrys.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // All changes reach the repository together in this one call. With no input at all,
            // the call still happens with an empty list.
            DocClassificationEntryGenerated.Repository.Save(docClassificationEntrys);
            Output = new CUDDocClassificationEntryBusinessTransactionOuput();
            // These checks repeat the earlier ones, so an Output list exists only when the
            // matching input had at least one item; otherwise it remains null. Deleted ids never
            // appear in Output.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new Collections.CustomList<DocClassificationEntry>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new Collections.CustomList<DocClassificationEntry>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
#endregion            
    }
}
