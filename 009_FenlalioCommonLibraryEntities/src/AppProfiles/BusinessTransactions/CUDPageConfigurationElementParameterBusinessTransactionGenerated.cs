/*
 * Saves one batch of PageConfigurationElementParameter creates, updates and deletes through the
 * BusinessTransaction base. A caller fills Input, and ExecuteInternal merges creates and updates
 * into one EntityList and queues delete ids on its RemovedIds. It then makes a single
 * Repository.Save call and builds Output from the input lists.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business Transaction <see cref="CUDPageConfigurationElementParameterBusinessTransactionGenerated"/>: Create, Update, Delete Business Transaction
    /// </summary>
    public abstract class CUDPageConfigurationElementParameterBusinessTransactionGenerated : BusinessTransaction
    {
		#region Constructors
        /// <summary>
        /// Fixes the name to CommonLibrary.AppProfiles.CUDPageConfigurationElementParameter and
        /// marks the transaction non-billable; the five-argument constructor lets a subclass choose
        /// both.
        /// </summary>
        public CUDPageConfigurationElementParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDPageConfigurationElementParameter" , applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDPageConfigurationElementParameterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

        #region Parameters
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads Input without a null check,
		/// so a null Input throws NullReferenceException.
		/// </summary>
		public CUDPageConfigurationElementParameterBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced on each run only after Save returns; if Save throws, Output keeps its earlier
		/// value, which is null on a first run.
		/// </summary>
		public CUDPageConfigurationElementParameterBusinessTransactionOuput Output { get; set; }
		#endregion

		#region Main Logic        
        protected override void ExecuteInternal()
        {
            // Creates and updates share this list, so the repository receives both, together with
            // the delete ids, in one Save call.
            EntityList<PageConfigurationElementParameter> pageConfigurationElementParameterEntityList = new EntityList<PageConfigurationElementParameter>();

            //CREATE
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                pageConfigurationElementParameterEntityList.AddRange(Input.EntitiesToCreate);
            }

            //UPDATE
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                pageConfigurationElementParameterEntityList.AddRange(Input.EntitiesToUpdate);
            }

            //DELETE
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are passed as ids only. For example, 2 creates, no updates and 3 ids
                // give a list of 2 entities with 3 RemovedIds.
                pageConfigurationElementParameterEntityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //SAVING ALL OPERATIONS
            PageConfigurationElementParameter.Repository.Save(pageConfigurationElementParameterEntityList);

            //PREPARE OUTPUT

            Output = new CUDPageConfigurationElementParameterBusinessTransactionOuput();

            //PREPARE CREATED ENTITIES LIST
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // Set only for a non-empty create list, so a null or empty EntitiesToCreate leaves
                // CreatedEntities null. Deleted ids never reach Output.
                Output.CreatedEntities = new CustomList<PageConfigurationElementParameter>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            //PREPARE UPDATED ENTITIES LIST
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<PageConfigurationElementParameter>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
		#endregion
    }
}
