/*
 * Gathers currency records to insert or change, plus ids to remove, into one EntityList and passes
 * it to the repository in a single Save call. It then reports the submitted records back through
 * Output. The abstract generated class holds all the logic, and the concrete subclass only adds
 * constructors. Callers must assign Input before ExecuteInternal runs. CreditQueueManagement
 * raises a credit event keyed on the transaction name.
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
    public abstract class CUDCurrencyRefDataBusinessTransactionGenerated : BusinessTransaction
    {


        /// <summary>
        /// Default form: uses a fixed transaction name and passes isBillable as false.
        /// </summary>
        public CUDCurrencyRefDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)

            : base("ReferenceData.Core.CUDCurrencyRefData", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag instead of the defaults
        /// above.
        /// </summary>
        public CUDCurrencyRefDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

      
        public CUDCurrencyRefDataBusinessTransactionInput Input { get; set; }
        public CUDCurrencyRefDataBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Every branch dereferences Input, so a null Input throws NullReferenceException; a null
        /// or empty list is simply skipped. Creates are added to the list before updates.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<CurrencyRefData> itemsToSave = new EntityList<CurrencyRefData>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                 itemsToSave.AddRange(Input.EntitiesToUpdate);
            }

            
            // Deletions travel as Int64 ids in RemovedIds of the same list, so one Save call
            // carries all three kinds of change.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                itemsToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            
            CurrencyRefDataGenerated.Repository.Save(itemsToSave);

            // If Save throws, this line is not reached and Output keeps whatever value it had. For
            // example, 2 creates and 0 updates leave UpdatedEntities null.
            Output = new CUDCurrencyRefDataBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CurrencyRefData>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CurrencyRefData>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// When CreditInfoDetail is null, empty or whitespace, UniqueId as text is sent as the
        /// detail instead. The event name is Name with "Event" appended.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class CUDCurrencyRefDataBusinessTransaction : CUDCurrencyRefDataBusinessTransactionGenerated
    {
        public CUDCurrencyRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes on the parent's application, session and process info, with the default name and
        /// a non-billable flag. SetEventInfo runs here and again in the base constructor.
        /// </summary>
        public CUDCurrencyRefDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDCurrencyRefDataBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
