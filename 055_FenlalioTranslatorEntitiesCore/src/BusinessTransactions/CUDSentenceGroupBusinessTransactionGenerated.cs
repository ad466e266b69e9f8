/*
 * Saves SentenceGroup creations, updates and deletions through one repository Save, then copies
 * the created and updated entities into Output. Input must be set before the transaction executes.
 * ExecuteInternal joins the two entity lists into one EntityList, adds the delete ids to its
 * RemovedIds, saves, and then creates Output. CreditQueueManagement reports the run to the credit
 * helper using the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class CUDSentenceGroupBusinessTransactionGenerated : BusinessTransaction
    {

        public CUDSentenceGroupBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDSentenceGroup", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDSentenceGroupBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public CUDSentenceGroupBusinessTransactionInput Input { get; set; }

        public CUDSentenceGroupBusinessTransactionOuput Output { get; set; }

        #endregion 

        /// <summary>
        /// Reading Input throws if it was never assigned. Example: 3 creates, 2 updates and no
        /// delete ids save a list of 5 entities with no removed ids, and Output gets lists of 3 and
        /// 2.
        /// </summary>
        protected override void ExecuteInternal()
        {

            #region join entities 
            var entitiesToSave = new EntityList<SentenceGroup>();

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
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            #endregion

            // This single Save carries the whole batch. Output is assigned afterwards, so a failed
            // save does not replace an earlier Output.
            SentenceGroupGenerated.Repository.Save(entitiesToSave);


            Output = new CUDSentenceGroupBusinessTransactionOuput();

            // Null or empty input lists leave the matching Output lists null, not empty.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<SentenceGroup>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<SentenceGroup>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "Translator.Core.CUDSentenceGroupEvent". The detail falls back to UniqueId when
            // CreditInfoDetail is null or whitespace.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
