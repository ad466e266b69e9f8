/*
 * Saves a batch of culture reference data creates, updates and deletes through one repository
 * Save, then fills Output with the created and updated entities. Input has no null check here, so
 * it must be set before execution. CreditQueueManagement credits the run under the transaction
 * name.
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
	public abstract class CUDCultureRefDataBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
        
        /// <summary>
        /// Uses the fixed name ReferenceData.Core.CUDCultureRefData and marks the transaction as
        /// not billable.
        /// </summary>
        public CUDCultureRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base("ReferenceData.Core.CUDCultureRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDCultureRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
		
		#region Properties
		
		public CUDCultureRefDataBusinessTransactionInput Input { get; set; }
		public CUDCultureRefDataBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Functions
		
		protected override void ExecuteInternal()
		{
			// Creates and updates are merged into this list, and deletes go in only as ids through
			// RemovedIds. A single Save then handles all three.
			EntityList<CultureRefData> entityList = new EntityList<CultureRefData>();

			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
				entityList.AddRange(Input.EntitiesToCreate);

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
				entityList.AddRange(Input.EntitiesToUpdate);

			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);

			CultureRefDataGenerated.Repository.Save(entityList);
			
            // Output is assigned only after a successful Save. For example, 0 creates, 2 updates
            // and 0 deletes give a null CreatedEntities and 2 updated entities.
            Output = new CUDCultureRefDataBusinessTransactionOuput();

			// Output lists are created only for non-empty input batches; otherwise they remain
			// null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<CultureRefData>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<CultureRefData>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}

        }

        protected override void CreditQueueManagement()
        {
            // Credits the event named after the transaction plus Event, for example
            // ReferenceData.Core.CUDCultureRefDataEvent. UniqueId replaces a blank
            // CreditInfoDetail.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
        
		#endregion
	}
	
}
