/*
 * Writes a batch of communication address field changes with a single repository Save and echoes
 * the created and updated items back. ExecuteInternal needs Input set beforehand. Inserts and
 * updates go into one EntityList and delete ids go into its RemovedIds, so all three kinds of
 * change reach the repository together. CreditQueueManagement then reports the run to the credit
 * helper under Name.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CUDCommunicationAddressFieldBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to the string shown and passes false as the billable flag.
        /// </summary>
        public CUDCommunicationAddressFieldBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Communications.CUDCommunicationAddressField", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDCommunicationAddressFieldBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CUDCommunicationAddressFieldBusinessTransactionInput Input { get; set; }

        public CUDCommunicationAddressFieldBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            EntityList<CommunicationAddressField> entities = new EntityList<CommunicationAddressField>();

            // A null or empty list is skipped, so a request may hold any mix of the three kinds of
            // change. A null Input throws at this check.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes travel only as ids in RemovedIds, and Output carries no record of them.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            CommunicationAddressFieldGenerated.Repository.Save(entities);

            // Output is built only after Save returns, so an exception from Save leaves Output as
            // it was. Example: no creates, 4 updates and no deletes give CreatedEntities null and
            // UpdatedEntities with the 4 items.
            Output = new CUDCommunicationAddressFieldBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CommunicationAddressField>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CommunicationAddressField>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }

        
        protected override void CreditQueueManagement()
        {
            // Uses CreditInfoDetail as the detail unless it is null, empty or whitespace, in which
            // case UniqueId is used. The event name is Name followed by Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
