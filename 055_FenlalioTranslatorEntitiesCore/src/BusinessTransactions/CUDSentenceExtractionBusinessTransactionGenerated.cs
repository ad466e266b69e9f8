/*
 * Saves SentenceExtraction creations, updates and deletions with a single repository Save, then
 * reports the created and updated entities in Output. Input has to be assigned before execution.
 * ExecuteInternal merges the create and update lists into one EntityList, puts the delete ids in
 * RemovedIds, saves, and then builds a new Output. CreditQueueManagement sends the run to the
 * credit helper under the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class CUDSentenceExtractionBusinessTransactionGenerated : BusinessTransaction
    {

        public CUDSentenceExtractionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDSentenceExtraction", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDSentenceExtractionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public CUDSentenceExtractionBusinessTransactionInput Input { get; set; }

        public CUDSentenceExtractionBusinessTransactionOuput Output { get; set; }

        #endregion 

        /// <summary>
        /// A null Input makes the first property read throw. Example: 1 create, 0 updates and 2
        /// delete ids save a list of 1 entity and 2 removed ids, and Output gets a created list of
        /// 1 while its updated list stays null.
        /// </summary>
        protected override void ExecuteInternal()
        {

            #region join entities 
            var entitiesToSave = new EntityList<SentenceExtraction>();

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

            // Creations, updates and deletions go to the repository together in this one call.
            // Output is replaced only after it returns, so an exception leaves the earlier Output
            // in place.
            SentenceExtractionGenerated.Repository.Save(entitiesToSave);


            Output = new CUDSentenceExtractionBusinessTransactionOuput();

            // These lists are built only from non-empty inputs. A missing or empty input list
            // leaves the matching Output list null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<SentenceExtraction>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<SentenceExtraction>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // With the default name the event is "Translator.Core.CUDSentenceExtractionEvent". A
            // blank or whitespace CreditInfoDetail is replaced by the UniqueId string.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
