/*
 * Saves Sentence creations, updates and deletions with one repository Save call, then returns the
 * created and updated entities in Output. Callers set Input before execution. ExecuteInternal puts
 * both entity lists into one EntityList, adds the delete ids to its RemovedIds, saves, and only
 * then builds a new Output. CreditQueueManagement reports the run to the credit helper under the
 * transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class CUDSentenceBusinessTransactionGenerated : BusinessTransaction
    {

        public CUDSentenceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDSentence", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDSentenceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public CUDSentenceBusinessTransactionInput Input { get; set; }

        public CUDSentenceBusinessTransactionOuput Output { get; set; }

        #endregion 

        /// <summary>
        /// Input must not be null here, or reading its first property throws. Example: 2 creates, 1
        /// update and 3 delete ids give a saved list of 3 entities plus 3 removed ids, and Output
        /// gets lists of 2 and 1.
        /// </summary>
        protected override void ExecuteInternal()
        {

            #region join entities 
            var entitiesToSave = new EntityList<Sentence>();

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

            // Output is assigned only after Save returns, so a failing save leaves any earlier
            // Output as it was.
            SentenceGenerated.Repository.Save(entitiesToSave);


            Output = new CUDSentenceBusinessTransactionOuput();

            // When an input list is null or empty, the matching Output list stays null rather than
            // becoming an empty list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<Sentence>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<Sentence>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so the default name gives
            // "Translator.Core.CUDSentenceEvent". When CreditInfoDetail is null, empty or
            // whitespace, the UniqueId text is sent as the detail instead.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
