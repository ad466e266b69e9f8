/*
 * Saves SentenceValue creations, updates and deletions with one repository Save and returns the
 * created and updated entities through Output. Input must be assigned before execution.
 * ExecuteInternal merges both entity lists into one EntityList, puts the delete ids into
 * RemovedIds, saves, then builds a new Output. CreditQueueManagement passes the run to the credit
 * helper under the transaction name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public abstract class CUDSentenceValueBusinessTransactionGenerated : BusinessTransaction
    {

        public CUDSentenceValueBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDSentenceValue", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDSentenceValueBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        #region Properties

        public CUDSentenceValueBusinessTransactionInput Input { get; set; }

        public CUDSentenceValueBusinessTransactionOuput Output { get; set; }

        #endregion 

        /// <summary>
        /// Input must not be null. Example: 0 creates, 4 updates and 1 delete id save 4 entities
        /// plus 1 removed id, and Output has a null created list and an updated list of 4.
        /// </summary>
        protected override void ExecuteInternal()
        {

            #region join entities 
            var entitiesToSave = new EntityList<SentenceValue>();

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

            // The whole batch is saved in this call, before Output is touched. A thrown exception
            // therefore leaves any earlier Output unchanged.
            SentenceValueGenerated.Repository.Save(entitiesToSave);


            Output = new CUDSentenceValueBusinessTransactionOuput();

            // Output lists are built only for non-empty inputs. Otherwise they remain null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<SentenceValue>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<SentenceValue>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // With the default name the event is "Translator.Core.CUDSentenceValueEvent". A blank
            // CreditInfoDetail is replaced by the UniqueId string.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
                                this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
