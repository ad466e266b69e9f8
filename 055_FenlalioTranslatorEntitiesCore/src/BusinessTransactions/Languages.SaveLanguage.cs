/*
 * Saves a language and, when it is new, also creates the languages it forms with every stored
 * horizontal language. Persist runs first. The generated languages are then saved by a separate
 * repository call, and nothing is generated for an existing language.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class SaveLanguageBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public SaveLanguageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SaveLanguage", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SaveLanguageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        public SaveLanguageBusinessTransactionInput Input { get; set; }

        public SaveLanguageBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to the transaction's UniqueId when CreditInfoDetail is
            // blank.
            string creditDetail = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditDetail);
        }
    }

    public class SaveLanguageBusinessTransaction : SaveLanguageBusinessTransactionGenerated
    {
        #region Constructors
        public SaveLanguageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: takes only the parent's application, session and process
        /// context.
        /// </summary>
        public SaveLanguageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveLanguageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Output is created before any work; its type carries no data.
            Output = new SaveLanguageBusinessTransactionOuput();

            Language languageToSave = Input.Language;
            // Captured before Persist so the branch below reflects whether the language arrived as
            // new.
            bool isNew = languageToSave.IsNew;
            
            languageToSave.Persist();

            if (isNew)
            {
                // Pairs the new language with each horizontal language returned by GetAll.
                EntityList<Language> languages = HorizontalLanguageHelper.GenerateHorizontalLanguagesByLanguage(languageToSave, HorizontalLanguageGenerated.Repository.GetAll());

                // Skipped when the helper returns null or an empty list.
                if (languages != null && languages.Count > 0)
                {
                    LanguageGenerated.Repository.Save(languages);
                }
            }
        }
        #endregion
    }

    public class SaveLanguageBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Language to persist; its IsNew flag decides whether horizontal combinations are
        /// generated.
        /// </summary>
        public Language Language { get; set; }

        public SaveLanguageBusinessTransactionInputGenerated()
        {
        }
    }

    public class SaveLanguageBusinessTransactionInput : SaveLanguageBusinessTransactionInputGenerated
    {
        public SaveLanguageBusinessTransactionInput()
        {
        }
    }

    /// <summary>
    /// Adds nothing to the base output.
    /// </summary>
    public class SaveLanguageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public SaveLanguageBusinessTransactionOuputGenerated()
        {
        }
    }
}
