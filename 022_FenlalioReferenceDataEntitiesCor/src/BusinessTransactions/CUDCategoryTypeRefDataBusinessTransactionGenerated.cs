/*
 * Applies a batch of category type reference data creates, updates and deletes in one repository
 * Save, then records the created and updated entities in Output. Input is read without a null
 * check, so it must be set before the transaction executes. CreditQueueManagement credits the run
 * under the transaction name.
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
	public abstract class CUDCategoryTypeRefDataBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
        
        /// <summary>
        /// Fixes the name to ReferenceData.Core.CUDCategoryTypeRefData and makes the transaction
        /// not billable.
        /// </summary>
        public CUDCategoryTypeRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base("ReferenceData.Core.CUDCategoryTypeRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDCategoryTypeRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
		
		#region Properties
		
		public CUDCategoryTypeRefDataBusinessTransactionInput Input { get; set; }
		public CUDCategoryTypeRefDataBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Functions
		
		protected override void ExecuteInternal()
		{
			// Creates and updates share this list, while deletes are passed only as ids through
			// RemovedIds. All of them reach the repository in the same Save.
			EntityList<CategoryTypeRefData> entityList = new EntityList<CategoryTypeRefData>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
				entityList.AddRange(Input.EntitiesToCreate);

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
				entityList.AddRange(Input.EntitiesToUpdate);

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);

			CategoryTypeRefDataGenerated.Repository.Save(entityList);
			
            // Output is created after Save, so an exception from Save leaves the previous Output
            // untouched. For example, 1 create, 0 updates and 4 deletes yield one created entity
            // and a null UpdatedEntities.
            Output = new CUDCategoryTypeRefDataBusinessTransactionOuput();

			// Each output list is set only when its input batch has at least one item; otherwise
			// it stays null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CategoryTypeRefData>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CategoryTypeRefData>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

        }

        protected override void CreditQueueManagement()
        {
            // Credits the event named after the transaction plus Event, for example
            // ReferenceData.Core.CUDCategoryTypeRefDataEvent. UniqueId is used as the detail when
            // CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
        
		#endregion
	}
	
}
