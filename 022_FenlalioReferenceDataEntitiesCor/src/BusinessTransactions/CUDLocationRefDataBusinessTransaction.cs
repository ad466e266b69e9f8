/*
 * Gathers location records to insert or change, plus ids to remove, into one EntityList and passes
 * it to the repository in a single Save call. It then reports the submitted records back through
 * Output. The abstract generated class holds the logic, and the concrete subclass only adds
 * constructors. Input must be assigned before ExecuteInternal runs. CreditQueueManagement raises a
 * credit event keyed on the transaction name.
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
    public abstract class CUDLocationRefDataBusinessTransactionGenerated : BusinessTransaction
    {


        /// <summary>
        /// Default form: uses a fixed transaction name and passes isBillable as false.
        /// </summary>
        public CUDLocationRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)

            : base("ReferenceData.Core.CUDLocationRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller pick the transaction name and billing flag.
        /// </summary>
        public CUDLocationRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

      
        public CUDLocationRefDataBusinessTransactionInput Input { get; set; }
        public CUDLocationRefDataBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be non-null, since every branch reads it. A null or empty list is skipped
        /// rather than treated as an error. Creates precede updates in the save list.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<LocationRefData> itemsToSave = new EntityList<LocationRefData>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToUpdate);
            }

            
            // Ids to remove ride in RemovedIds on the same list, so one Save call covers every
            // kind of change.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                itemsToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            
            LocationRefDataGenerated.Repository.Save(itemsToSave);

            // If Save throws, this line is skipped and Output keeps its earlier value. For
            // example, 4 creates and no updates leave UpdatedEntities null.
            Output = new CUDLocationRefDataBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<LocationRefData>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<LocationRefData>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The detail is CreditInfoDetail, or UniqueId as text when CreditInfoDetail is null, empty
        /// or whitespace. The event name is Name plus "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CUDLocationRefDataBusinessTransaction : CUDLocationRefDataBusinessTransactionGenerated
    {
        public CUDLocationRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent, with the default name and a
        /// non-billable flag. SetEventInfo runs here and in the base constructor.
        /// </summary>
        public CUDLocationRefDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDLocationRefDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
