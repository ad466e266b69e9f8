/*
 * Applies a batch of Owner creations, updates and deletions through a single
 * OwnerGenerated.Repository.Save call and returns the created and updated entities in Output.
 * Input must be assigned first. ExecuteInternal then gathers creations and updates into one
 * EntityList, adds deletion ids to its RemovedIds, saves, and builds a new Output. The concrete
 * subclass only supplies constructors, one of which copies its context from another transaction,
 * and the abstract class also reports a credit event through EventCreditManagementHelper.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDOwnerBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default constructor path: name "CommonLibrary.Common.CUDOwner", not billable.
        /// </summary>
        public CUDOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("CommonLibrary.Common.CUDOwner", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public CUDOwnerBusinessTransactionInput Input { get; set; }
        public CUDOwnerBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creations and updates go into one list, so the whole batch, deletions included,
            // reaches the repository in a single Save call.
            EntityList<Owner> toSave = new EntityList<Owner>();
            
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                toSave.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                toSave.AddRange(Input.EntitiesToUpdate);
            }
            
            // Deleted records are named by id only; an id list of 3 adds 3 entries to RemovedIds
            // and nothing to Output.
            if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                toSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            OwnerGenerated.Repository.Save(toSave);
            
            // Output is replaced only after Save returns, so a Save that throws leaves the
            // previous Output in place.
            Output = new CUDOwnerBusinessTransactionOuput();
            
            // Example: 0 creations and 4 updates leave CreatedEntities null and UpdatedEntities
            // holding 4 entries.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<Owner>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<Owner>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
            
        }

        /// <summary>
        /// Passes the credit parameterization, company and user codes, Name with "Event" appended,
        /// and Name itself. The last argument is CreditInfoDetail, or UniqueId as text if that is
        /// blank.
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

    public class CUDOwnerBusinessTransaction : CUDOwnerBusinessTransactionGenerated
    {
        public CUDOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a transaction run inside another by reusing the parent's application, session and
        /// process info under the default name.
        /// </summary>
        public CUDOwnerBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }


    public class CUDOwnerBusinessTransactionInputGenerated
    {
        public CustomList<Owner> EntitiesToCreate { get; set; }

        public CustomList<Owner> EntitiesToUpdate { get; set; }


        /// <summary>
        /// Ids, not entities; null or empty means nothing is deleted.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDOwnerBusinessTransactionInput : CUDOwnerBusinessTransactionInputGenerated
    {
    }

    public class CUDOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<Owner> CreatedEntities { get; set; }
        public CustomList<Owner> UpdatedEntities { get; set; }
    }

    public class CUDOwnerBusinessTransactionOuput : CUDOwnerBusinessTransactionOuputGenerated
    {
    }
}
