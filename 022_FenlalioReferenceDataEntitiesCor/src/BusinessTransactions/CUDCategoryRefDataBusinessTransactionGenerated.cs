/*
 * Saves one batch of category reference data creates, updates and deletes through a single
 * repository Save call, then fills Output with the created and updated entities. ExecuteInternal
 * reads Input without a null check, so Input must be assigned before execution.
 * CreditQueueManagement reports the run under the transaction name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public abstract class CUDCategoryRefDataBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
        
        /// <summary>
        /// Uses the fixed name ReferenceData.Core.CUDCategoryRefData and marks the transaction as
        /// not billable.
        /// </summary>
        public CUDCategoryRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base("ReferenceData.Core.CUDCategoryRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDCategoryRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
		
		#region Properties
		
		public CUDCategoryRefDataBusinessTransactionInput Input { get; set; }
		public CUDCategoryRefDataBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Functions
		
		protected override void ExecuteInternal()
		{
			// Creates and updates go into this one list. Deletes travel only as ids in RemovedIds.
			// The repository sees all three in the same Save.
			EntityList<CategoryRefData> entityList = new EntityList<CategoryRefData>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
				entityList.AddRange(Input.EntitiesToCreate);

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
				entityList.AddRange(Input.EntitiesToUpdate);

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);

			CategoryRefDataGenerated.Repository.Save(entityList);
			
            // Output is built only after Save returns, so a Save that throws does not replace it.
            // For 2 creates, 1 update and 3 deletes, Output ends with 2 created entities, 1
            // updated entity and no delete list.
            Output = new CUDCategoryRefDataBusinessTransactionOuput();

			// A null or empty input batch leaves the matching output list null rather than empty.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CategoryRefData>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CategoryRefData>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus Event, for example
            // ReferenceData.Core.CUDCategoryRefDataEvent. The detail falls back to UniqueId when
            // CreditInfoDetail is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
        
		#endregion
	}
	
}
