/*
 * Gathers industrial classification records to insert or change, plus ids to remove, into one
 * EntityList and passes it to the repository in a single Save call. It then reports the submitted
 * records back through Output. The abstract generated class holds the logic, and the concrete
 * subclass only supplies constructors. Input must be assigned before ExecuteInternal runs.
 * CreditQueueManagement raises a credit event built from the transaction name and a detail string.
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
    public abstract class CUDIndustrialClassificationRefDataBusinessTransactionGenerated : BusinessTransaction
    {


        /// <summary>
        /// Default form: uses a fixed transaction name and passes isBillable as false.
        /// </summary>
        public CUDIndustrialClassificationRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)

            : base("ReferenceData.Core.CUDIndustrialClassificationRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller override the transaction name and billing flag.
        /// </summary>
        public CUDIndustrialClassificationRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

      
        public CUDIndustrialClassificationRefDataBusinessTransactionInput Input { get; set; }
        public CUDIndustrialClassificationRefDataBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is dereferenced unconditionally, so it must not be null. Each list is used only
        /// when it is non-null and holds at least one item. Creates enter the save list ahead of
        /// updates.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<IndustrialClassificationRefData> itemsToSave = new EntityList<IndustrialClassificationRefData>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToUpdate);
            }

            
            // Ids to remove go into RemovedIds on the same list as the records, so inserts,
            // changes and removals reach the repository in one call.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                itemsToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            
            IndustrialClassificationRefDataGenerated.Repository.Save(itemsToSave);

            // This runs only after Save returns, so an exception from Save leaves Output
            // untouched. For example, 0 creates and 3 updates leave CreatedEntities null and
            // UpdatedEntities holding the three records.
            Output = new CUDIndustrialClassificationRefDataBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<IndustrialClassificationRefData>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<IndustrialClassificationRefData>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The detail sent is CreditInfoDetail unless it is null, empty or whitespace, in which
        /// case UniqueId as a string is used. The event name is Name plus "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CUDIndustrialClassificationRefDataBusinessTransaction : CUDIndustrialClassificationRefDataBusinessTransactionGenerated
    {
        public CUDIndustrialClassificationRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from a parent's application, session and process info, using
        /// the default name and a non-billable flag. SetEventInfo also runs in the base
        /// constructor.
        /// </summary>
        public CUDIndustrialClassificationRefDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDIndustrialClassificationRefDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
