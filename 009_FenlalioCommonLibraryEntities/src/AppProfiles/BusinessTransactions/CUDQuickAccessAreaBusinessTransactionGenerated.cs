/*
 * Saves one batch of QuickAccessArea creates, updates and deletes. ExecuteInternal adds created
 * and updated entities to one EntityList and delete ids to its RemovedIds, then calls
 * Repository.Save once. Output is rebuilt afterwards from the non-empty input lists.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDQuickAccessAreaBusinessTransactionGenerated"/>: Create, Update, Delete Business Transaction
    /// </summary>
    public abstract class CUDQuickAccessAreaBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructors
        /// <summary>
        /// Sets the name CommonLibrary.AppProfiles.CUDQuickAccessArea and non-billable.
        /// </summary>
        public CUDQuickAccessAreaBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDQuickAccessArea" , applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDQuickAccessAreaBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

        #region Parameters
		/// <summary>
		/// Must be non-null before execution, since each step reads it without a check.
		/// </summary>
		public CUDQuickAccessAreaBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A new object each run, set only after Save succeeds.
		/// </summary>
		public CUDQuickAccessAreaBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Main Logic        
        protected override void ExecuteInternal()
        {
            // Shared by creates and updates, so both go to the repository in one Save together
            // with the deletes.
            EntityList<QuickAccessArea> quickAccessAreaEntityList = new EntityList<QuickAccessArea>();

            //CREATE
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                quickAccessAreaEntityList.AddRange(Input.EntitiesToCreate);
            }

            //UPDATE
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                quickAccessAreaEntityList.AddRange(Input.EntitiesToUpdate);
            }

            //DELETE
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Example: 3 ids and nothing else give an empty entity list with 3 RemovedIds.
                quickAccessAreaEntityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //SAVING ALL OPERATIONS
            QuickAccessArea.Repository.Save(quickAccessAreaEntityList);

            //PREPARE OUTPUT

            Output = new CUDQuickAccessAreaBusinessTransactionOuput();
	

            //PREPARE CREATED ENTITIES LIST
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Stays null if EntitiesToCreate is null or empty.
                Output.CreatedEntities = new CustomList<QuickAccessArea>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            //PREPARE UPDATED ENTITIES LIST
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                // Stays null if EntitiesToUpdate is null or empty; deletes are not echoed.
                Output.UpdatedEntities = new CustomList<QuickAccessArea>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		
        }
		#endregion
    }
}
