/*
 * Gathers ReferenceDataManager records to insert or change, plus ids to remove, into one
 * EntityList and passes it to the repository in a single Save call. It then reports the submitted
 * records back through Output. The abstract generated class holds the logic, and the concrete
 * subclass only adds constructors. Input must be assigned before ExecuteInternal runs.
 * CreditQueueManagement raises a credit event keyed on the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

using System;
using System.Collections.Generic;
using System.Transactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class CUDReferenceDataManagerBusinessTransactionGenerated : BusinessTransaction
    {


        /// <summary>
        /// Default form: uses a fixed transaction name and passes isBillable as false.
        /// </summary>
        public CUDReferenceDataManagerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)

            : base("ReferenceData.Core.CUDReferenceDataManager", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag instead of the defaults.
        /// </summary>
        public CUDReferenceDataManagerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

      
        public CUDReferenceDataManagerBusinessTransactionInput Input { get; set; }
        public CUDReferenceDataManagerBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Reading Input's lists throws NullReferenceException when Input is null. Null or empty
        /// lists are skipped. Records to create are added before records to update.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<ReferenceDataManager> itemsToSave = new EntityList<ReferenceDataManager>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToUpdate);
            }

            
            // Ids to remove are placed in RemovedIds of the same list, so inserts, changes and
            // removals go to the repository in one Save call.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                itemsToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            
            ReferenceDataManagerGenerated.Repository.Save(itemsToSave);

            // This runs only after Save returns, so a failing Save leaves Output as it was. For
            // example, no creates and 2 updates leave CreatedEntities null and UpdatedEntities
            // holding the two records.
            Output = new CUDReferenceDataManagerBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ReferenceDataManager>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ReferenceDataManager>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// When CreditInfoDetail is null, empty or whitespace, UniqueId as text is sent as the
        /// detail. The event name is Name with "Event" appended.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CUDReferenceDataManagerBusinessTransaction : CUDReferenceDataManagerBusinessTransactionGenerated
    {
        public CUDReferenceDataManagerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, with the default name and a
        /// non-billable flag. SetEventInfo runs here in addition to the base constructor's call.
        /// </summary>
        public CUDReferenceDataManagerBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDReferenceDataManagerBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
