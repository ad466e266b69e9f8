/*
 * Saves SMSMessage creations, updates and deletions in one repository call as a business
 * transaction. A caller constructs CUDSMSMessageBusinessTransaction, sets Input, and the base
 * BusinessTransaction drives ExecuteInternal and CreditQueueManagement. ExecuteInternal gathers
 * the created and updated entities plus the ids to delete into one EntityList and passes it to
 * SMSMessageGenerated.Repository.Save. It then copies the created and updated input lists into
 * Output, while deleted ids are not reported back. The constructors decide the transaction name,
 * whether it is billable, and the application, session and process context it runs under.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Common;
using System.IO.Compression;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Concurrent;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Abstract holder of Input and Output with the save and credit steps.
    /// CUDSMSMessageBusinessTransaction is the concrete form.
    /// </summary>
    public abstract class CUDSMSMessageBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to "CommonLibrary.Communications.CUDSMSMessage" and marks the
        /// run as non-billable.
        /// </summary>
        public CUDSMSMessageBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CUDSMSMessage", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets the caller supply both the transaction name and the billable flag.
        /// </summary>
        public CUDSMSMessageBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Has to be set before the transaction executes. ExecuteInternal dereferences it directly,
        /// so a null Input throws NullReferenceException.
        /// </summary>
        public CUDSMSMessageBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Remains unassigned until Save returns inside ExecuteInternal.
        /// </summary>
        public CUDSMSMessageBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // One EntityList carries creates, updates and removed ids so that the repository
            // receives every change in a single Save call.
            EntityList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage> savedEntities = new EntityList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage>();
            // Null and empty lists are both skipped. For example, 1 create and no updates gives a
            // list holding just that 1 entity.
            if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                savedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                savedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
            if(this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Only ids are needed for removal, so they go into RemovedIds instead of the
                // entity list.
                savedEntities.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // Output is built only after this returns, so a failing Save leaves Output unassigned
            // for this run.
            SMSMessageGenerated.Repository.Save(savedEntities);

            this.Output = new CUDSMSMessageBusinessTransactionOuput();
            // When the input list is null or empty, the matching output property stays null
            // instead of holding an empty list.
            if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Sends a credit event named Name plus "Event", so a Name of "B" gives "BEvent". The
        /// detail is CreditInfoDetail when it has non-whitespace text and otherwise the string form
        /// of UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),                 
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                !String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    /// <summary>
    /// Concrete transaction that callers create, including from a parent transaction.
    /// </summary>
    public class CUDSMSMessageBusinessTransaction : CUDSMSMessageBusinessTransactionGenerated
    {
        public CUDSMSMessageBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo, so construction through this class
            // runs it a second time.
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent, with the fixed name
        /// and non-billable flag. Passing null throws NullReferenceException.
        /// </summary>
        public CUDSMSMessageBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDSMSMessageBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Each list is optional, and leaving one null or empty skips that kind of change.
    /// </summary>
    public class CUDSMSMessageBusinessTransactionInputGenerated
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage> EntitiesToCreate { get; set; }

        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Contains the long ids of SMSMessage rows to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDSMSMessageBusinessTransactionInput : CUDSMSMessageBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Reports created and updated entities only, each list being null when its input list was null
    /// or empty.
    /// </summary>
    public class CUDSMSMessageBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage> CreatedEntities { get; set; }

        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.SMSMessage> UpdatedEntities { get; set; }
    }

    public class CUDSMSMessageBusinessTransactionOuput : CUDSMSMessageBusinessTransactionOuputGenerated
    {
    }
}
