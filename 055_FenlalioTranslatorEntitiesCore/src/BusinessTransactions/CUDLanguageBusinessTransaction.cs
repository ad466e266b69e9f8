/*
 * Language create, update and delete transaction that clears dependent data before the generated
 * base saves. ExecuteInternal runs AdvancedDelete, then the base save, then replaces
 * Output.UpdatedEntities. AdvancedDelete takes the master language out of the delete ids, queues
 * the sentence values of each deleted language, moves non-horizontal languages that fell back to a
 * deleted one onto the master language, and deletes horizontal ones along with their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDLanguageBusinessTransaction : CUDLanguageBusinessTransactionGenerated
    {
        public CUDLanguageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDLanguageBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDLanguageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Must come first: it edits Input.EntitiesToDelete, which the base then reads, and
            // saves the dependent changes before the languages themselves are deleted.
            AdvancedDelete();
            base.ExecuteInternal();
            // Must come last, as it overwrites the UpdatedEntities the base just built.
            AvoidReturnOfTranslations();
        }

        /// <summary>
        /// Leaves UpdatedEntities holding one new, empty Language, so none of the updated entities
        /// go back to the caller; CreatedEntities keeps what the base set.
        /// </summary>
        private void AvoidReturnOfTranslations()
        {

            Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Language>();
            Output.UpdatedEntities.Add(new Language());

        }

        private void AdvancedDelete()
        {
            // The delete advanced operation is created to prevent
            // generic values non FBL fall in a dead lock scenario
            // Set the generic language FBL to master language

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntityList<Language> languagesToSave = new EntityList<Language>();
                EntityList<SentenceValue> sentenceValuesToSave = new EntityList<SentenceValue>();
                Language masterLanguage = LanguageGenerated.Repository.GetMasterLanguage();

                // Remove master language if it needs to be removed
                if (Input.EntitiesToDelete.Contains(masterLanguage.Id))
                {
                    // Edits the caller's list in place, so the base save never deletes the master
                    // language; e.g. [3, 1, 7] with master id 1 becomes [3, 7].
                    Input.EntitiesToDelete.Remove(masterLanguage.Id);
                }

                Language languageToRemove;
                EntityList<Language> languagesWithFallBackToRemove;
                // Search the languages to remove
                foreach (long id in Input.EntitiesToDelete)
                {
                    // Loaded again only to reach its Values; the language row itself is deleted
                    // later by the base save.
                    languageToRemove = LanguageGenerated.Repository.GetById(id);
                    // Remove the languages values that this entity
                    foreach (SentenceValue sentenceValue in languageToRemove.Values)
                    {
                        sentenceValuesToSave.RemovedIds.Add(sentenceValue.Id);
                    }

                    //Search the languages with fall back to change it to master language
                    languagesWithFallBackToRemove = LanguageGenerated.Repository.GetByFallBackLanguage(id);
                    // A language whose fall-back is being deleted is repointed if it is not
                    // horizontal and deleted if it is.
                    if (languagesWithFallBackToRemove != null && languagesWithFallBackToRemove.Count > 0)
                    {
                        // IMPORTANT: To keep the order of the operations the removed languages == horizontals need to be the last saved
                        foreach (Language language in languagesWithFallBackToRemove.Where(item => item.IsHorizontal == false))
                        {
                            // E.g. a language falling back to deleted id 7 now falls back to the
                            // master language's id.
                            language.FallBackLanguageId = masterLanguage.Id;
                            languagesToSave.AddIfNew(language);
                        }

                        foreach (Language language in languagesWithFallBackToRemove.Where(item => item.IsHorizontal == true))
                        {
                            languagesToSave.RemovedIds.Add(language.Id);

                            foreach (SentenceValue sentenceValue in language.Values)
                            {
                                sentenceValuesToSave.RemovedIds.Add(sentenceValue.Id);
                            }
                        }
                    }
                }

                // Sentence values go first, then the language changes; both saves finish before
                // the base save deletes the requested languages.
                SentenceValueGenerated.Repository.Save(sentenceValuesToSave);
                LanguageGenerated.Repository.Save(languagesToSave);
            }
        }
    }
}
