/*
 * Saves a batch of Language creates, updates and deletes in one repository call. ExecuteInternal
 * merges the create and update lists into one EntityList, adds the delete ids to its RemovedIds,
 * calls Save once and builds Output from the input lists. Input must be set before execution, as
 * it is read without a null check. CreditQueueManagement books a credit event named after the
 * transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
 
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class CUDLanguageBusinessTransactionGenerated : CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public CUDLanguageBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CUDLanguage", applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDLanguageBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Input/Output
        public CUDLanguageBusinessTransactionInput Input { get; set; }

        public CUDLanguageBusinessTransactionOuput Output { get; set; } 
        #endregion

        /// <summary>
        /// Called by the subclass after its delete cleanup, so EntitiesToDelete here no longer
        /// holds the master language id, and before it overwrites UpdatedEntities.
        /// </summary>
        protected override void ExecuteInternal()
        {

            var ToPersist = new EntityList<Language>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                ToPersist.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                ToPersist.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Delete ids go in as ids only; e.g. input ids 4 and 8 reach the repository in
                // RemovedIds with no entity attached.
                ToPersist.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            LanguageGenerated.Repository.Save(ToPersist);

            // A fresh Output on each run; an operation that was not requested leaves its list
            // null.
            Output = new CUDLanguageBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<Language>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<Language>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Uses the transaction's UniqueId as the detail when CreditInfoDetail is null, empty
            // or whitespace.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
