/*
 * Saves AuctionBid creates, updates and deletes through a single repository Save call and reports
 * a credit event. ExecuteInternal merges the create and update entities into one EntityList and
 * adds the delete ids to RemovedIds. It then saves and builds a new Output that echoes the create
 * and update lists. CreditQueueManagement passes the company code, user code, event name and a
 * detail string to the credit helper. Input must be set before execution.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDAuctionBidBusinessTransactionGenerated : BusinessTransaction
    {
        



        /// <summary>
        /// Default name is CommonLibrary.Common.CUDAuctionBid, and the transaction is not billable.
        /// </summary>
        public CUDAuctionBidBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CUDAuctionBid", applicationInfo, sessionInfo, processInfo, false)
        {

            SetEventInfo();
        }

        public CUDAuctionBidBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }

        public CUDAuctionBidBusinessTransactionInput Input { get; set; }
        public CUDAuctionBidBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            EntityList<AuctionBid> entitiesToSave = new EntityList<AuctionBid>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deleted records are identified only by id.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            AuctionBidGenerated.Repository.Save(entitiesToSave);
            Output = new CUDAuctionBidBusinessTransactionOuput();
            // Output lists are set only for non-empty inputs. For example, 3 updates with a null
            // create list give UpdatedEntities with 3 items and leave CreatedEntities null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AuctionBid>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<AuctionBid>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #region REGION BEGIN - CREDIT
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction Name plus Event, so a Name of
            // CommonLibrary.Common.CUDAuctionBid becomes CommonLibrary.Common.CUDAuctionBidEvent.
            // The detail is CreditInfoDetail, or UniqueId as a string when CreditInfoDetail is
            // null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                String.Concat(this.Name, "Event"),
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion

    }
}
