/*
 * Gathers language records to insert or change, plus ids to remove, into one EntityList and saves
 * it through the repository in a single call. It then reports the submitted records back through
 * Output. The abstract generated class carries the logic, and the concrete subclass only adds
 * constructors. Input must be set before ExecuteInternal runs. CreditQueueManagement raises a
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
    public abstract class CUDLanguageRefDataBusinessTransactionGenerated : BusinessTransaction
    {


        /// <summary>
        /// Default form: uses a fixed transaction name and passes isBillable as false.
        /// </summary>
        public CUDLanguageRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)

            : base("ReferenceData.Core.CUDLanguageRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller supply the transaction name and billing flag instead of the defaults.
        /// </summary>
        public CUDLanguageRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

      
        public CUDLanguageRefDataBusinessTransactionInput Input { get; set; }
        public CUDLanguageRefDataBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A null Input throws NullReferenceException at the first check. Lists that are null or
        /// empty are skipped. Creates are added before updates.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<LanguageRefData> itemsToSave = new EntityList<LanguageRefData>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToUpdate);
            }

            
            // Removals are passed as Int64 ids in RemovedIds of the same list, so a single Save
            // handles inserts, changes and removals together.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                itemsToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            
            LanguageRefDataGenerated.Repository.Save(itemsToSave);

            // This is reached only if Save returns normally. An Output list stays null when its
            // input list is null or empty; for example, 1 create and no updates leave
            // UpdatedEntities null.
            Output = new CUDLanguageRefDataBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<LanguageRefData>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<LanguageRefData>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The detail falls back to UniqueId as text when CreditInfoDetail is null, empty or
        /// whitespace. The event name is Name followed by "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CUDLanguageRefDataBusinessTransaction : CUDLanguageRefDataBusinessTransactionGenerated
    {
        public CUDLanguageRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's application, session and process info, with the default name and a
        /// non-billable flag. SetEventInfo runs here as well as in the base constructor.
        /// </summary>
        public CUDLanguageRefDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDLanguageRefDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
