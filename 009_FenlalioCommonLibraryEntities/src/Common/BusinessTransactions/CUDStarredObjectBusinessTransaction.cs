/*
 * Runs a combined create, update and delete of StarredObject records through one
 * StarredObjectGenerated.Repository.Save call, then reports the created and updated entities and a
 * credit event. The caller fills Input before execution. ExecuteInternal puts creations and
 * updates into one EntityList and deletion ids into its RemovedIds, saves, and only then replaces
 * Output. CreditQueueManagement sends an event derived from the transaction's Name. The concrete
 * class adds constructors, including one that borrows a parent transaction's context.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDStarredObjectBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "CommonLibrary.Common.CUDStarredObject", not billable.
        /// </summary>
        public CUDStarredObjectBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("CommonLibrary.Common.CUDStarredObject", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDStarredObjectBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Must be assigned before running; ExecuteInternal dereferences it directly.
        /// </summary>
        public CUDStarredObjectBusinessTransactionInput Input { get; set; }
        public CUDStarredObjectBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // One list for creations and updates means a single Save covers the batch.
            EntityList<StarredObject> toSave = new EntityList<StarredObject>();
            
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                toSave.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                toSave.AddRange(Input.EntitiesToUpdate);
            }
            
            // Example: ids 5, 6 and 8 add three entries to RemovedIds and none to Output.
            if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            StarredObjectGenerated.Repository.Save(toSave);
            
            Output = new CUDStarredObjectBusinessTransactionOuput();
            
            // Output mirrors only non-empty inputs: 2 creations and a null update list give
            // CreatedEntities with 2 entries and UpdatedEntities null.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<StarredObject>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<StarredObject>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
            
        }

        /// <summary>
        /// With Name "CommonLibrary.Common.CUDStarredObject", the event name becomes
        /// "CommonLibrary.Common.CUDStarredObjectEvent". The detail is CreditInfoDetail, or
        /// UniqueId as a string when that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                    Name + "Event",
                    Name,
                    string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }

    }

    public class CUDStarredObjectBusinessTransaction : CUDStarredObjectBusinessTransactionGenerated
    {
        public CUDStarredObjectBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Nested use: takes ApplicationInfo, SessionInfo and ProcessInfo from the parent and keeps
        /// the default name.
        /// </summary>
        public CUDStarredObjectBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Custom transaction name and billable flag, passed straight to the base.
        /// </summary>
        public CUDStarredObjectBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class CUDStarredObjectBusinessTransactionInputGenerated
    {
        public CustomList<StarredObject> EntitiesToCreate { get; set; }

        public CustomList<StarredObject> EntitiesToUpdate { get; set; }


        /// <summary>
        /// Record ids, not entities; null or empty deletes nothing.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDStarredObjectBusinessTransactionInput : CUDStarredObjectBusinessTransactionInputGenerated
    {
    }

    public class CUDStarredObjectBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<StarredObject> CreatedEntities { get; set; }
        public CustomList<StarredObject> UpdatedEntities { get; set; }
    }

    public class CUDStarredObjectBusinessTransactionOuput : CUDStarredObjectBusinessTransactionOuputGenerated
    {
    }
}
