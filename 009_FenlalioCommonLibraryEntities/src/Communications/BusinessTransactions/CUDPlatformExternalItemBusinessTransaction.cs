/*
 * Applies PlatformExternalItem creates, updates and deletions through one
 * PlatformExternalItem.Repository.Save call, then reports the created and updated entities. The
 * caller fills Input first. ExecuteInternal gathers new and changed entities into one EntityList
 * with deletion ids in its RemovedIds, saves it, and only then builds Output. The concrete class
 * adds constructors only, and one of them takes its context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class CUDPlatformExternalItemBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the default name "CommonLibrary.Communications.CUDPlatformExternalItem", with
        /// billing off.
        /// </summary>
        public CUDPlatformExternalItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(
            "CommonLibrary.Communications.CUDPlatformExternalItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and billing flag, and that name also drives
        /// the credit event name.
        /// </summary>
        public CUDPlatformExternalItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo,
            sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        public CUDPlatformExternalItemBusinessTransactionInput Input { get; set; }
        public CUDPlatformExternalItemBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input must be non-null, or the first check throws NullReferenceException. Creates are
        /// added before updates, and both share one list, so Save sees them together. Example: null
        /// creates, three updates and two delete ids give three entities plus two RemovedIds.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<PlatformExternalItem> entityList = new EntityList<PlatformExternalItem>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entityList.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            PlatformExternalItem.Repository.Save(entityList);

            // Output is built after Save. Its lists exist only for non-empty inputs and otherwise
            // stay null.
            Output = new  CUDPlatformExternalItemBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<PlatformExternalItem>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<PlatformExternalItem>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Sends Name + "Event" as the event, e.g.
            // "CommonLibrary.Communications.CUDPlatformExternalItemEvent" for the default name.
            // CreditInfoDetail is the detail unless it is blank, in which case UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }

    public class CUDPlatformExternalItemBusinessTransaction : CUDPlatformExternalItemBusinessTransactionGenerated
    {
        public CUDPlatformExternalItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        public CUDPlatformExternalItemBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDPlatformExternalItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
