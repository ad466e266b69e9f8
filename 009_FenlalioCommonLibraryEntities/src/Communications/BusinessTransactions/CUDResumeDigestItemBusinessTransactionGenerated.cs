/*
 * Saves ResumeDigestItem creations, updates and deletions together through one repository call,
 * run as a business transaction. A caller builds CUDResumeDigestItemBusinessTransaction, fills
 * Input with up to three lists, and the base BusinessTransaction machinery invokes ExecuteInternal
 * and CreditQueueManagement. ExecuteInternal merges the lists into one EntityList, hands it to
 * ResumeDigestItemGenerated.Repository.Save, then fills Output with the created and updated
 * entities from Input. Deletions travel only as ids and do not appear in Output. The transaction's
 * name, billing flag and the ApplicationInfo, SessionInfo and ProcessInfo it runs under are fixed
 * by the constructor used.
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
    /// Holds the Input and Output and defines the work and credit steps. Callers construct the
    /// concrete subclass CUDResumeDigestItemBusinessTransaction.
    /// </summary>
    public abstract class CUDResumeDigestItemBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name "CommonLibrary.Communications.CUDResumeDigestItem" and
        /// marks the run as non-billable.
        /// </summary>
        public CUDResumeDigestItemBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CUDResumeDigestItem", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass or caller choose the transaction name and whether the run is billable.
        /// </summary>
        public CUDResumeDigestItemBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads its lists with no null
        /// check on Input itself, so a null Input throws NullReferenceException.
        /// </summary>
        public CUDResumeDigestItemBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Stays unassigned until ExecuteInternal gets past the Save call.
        /// </summary>
        public CUDResumeDigestItemBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates and updates share one list and deletions ride along as RemovedIds, so a
            // single Save call carries all three kinds of change.
            EntityList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem> savedEntities = new EntityList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem>();
            // A null list and an empty list are skipped alike. For example, 2 creates and 3
            // updates leave 5 entities in the list, with the creates first.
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
                // Deletions are ids, not entities, so they go into RemovedIds rather than the
                // entity list itself.
                savedEntities.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // Runs before Output is built, so if Save throws, this run never assigns Output.
            ResumeDigestItemGenerated.Repository.Save(savedEntities);

            this.Output = new CUDResumeDigestItemBusinessTransactionOuput();
            // A null or empty EntitiesToCreate leaves CreatedEntities null rather than an empty
            // list, so readers of Output must check for null.
            if(this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if(this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Reports the run for credit accounting. The event name is Name plus "Event", so a Name of
        /// "A" gives "AEvent". The detail is CreditInfoDetail unless it is null, empty or
        /// whitespace, in which case UniqueId as a string is used instead.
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
    /// Concrete class that callers construct, adding a constructor that inherits context from a
    /// parent transaction.
    /// </summary>
    public class CUDResumeDigestItemBusinessTransaction : CUDResumeDigestItemBusinessTransactionGenerated
    {
        public CUDResumeDigestItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor, so any instance built through this
            // class calls it twice.
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's ApplicationInfo, SessionInfo and ProcessInfo but uses the fixed name
        /// and non-billable flag. A null parent throws NullReferenceException before any base
        /// constructor runs.
        /// </summary>
        public CUDResumeDigestItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDResumeDigestItemBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Any of the three lists may be left null or empty to skip that kind of change.
    /// </summary>
    public class CUDResumeDigestItemBusinessTransactionInputGenerated
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem> EntitiesToCreate { get; set; }

        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Holds the long ids of the ResumeDigestItem rows to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDResumeDigestItemBusinessTransactionInput : CUDResumeDigestItemBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Returns only created and updated entities. Each list is null when the matching input list
    /// was null or empty.
    /// </summary>
    public class CUDResumeDigestItemBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem> CreatedEntities { get; set; }

        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigestItem> UpdatedEntities { get; set; }
    }

    public class CUDResumeDigestItemBusinessTransactionOuput : CUDResumeDigestItemBusinessTransactionOuputGenerated
    {
    }
}
