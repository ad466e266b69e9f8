/*
 * Sets the activation state of the children of each given language id. ExecuteInternal parses
 * Input.LanguageState into a BaseStateEnum for every child, collects the children of all ids,
 * saves them in one call and then reports success.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class ChangeChildrenLanguageStateBusinessTransaction : ChangeChildrenLanguageStateBusinessTransactionGenerated
    {
        public ChangeChildrenLanguageStateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public ChangeChildrenLanguageStateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ChangeChildrenLanguageStateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            EntityList<Language> languagesToSave = new EntityList<Language>();
            EntityList<Language> languages;
            foreach (long id in base.Input.LanguageChildren)
            {
                // Each input id is used as a parent; its children are changed, not the language
                // with that id.
                languages = LanguageGenerated.Repository.GetByParentLanguage(id);
                if (languages != null && languages.Count > 0)
                {
                    foreach (Language lang in languages)
                    {
                        // Enum.Parse is case-sensitive and throws on a null or unknown name, which
                        // stops the method before Save, so no child is saved; a numeric string
                        // also parses.
                        lang.ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), base.Input.LanguageState);
                    }

                    languagesToSave.AddRange(languages);
                }
            }

            // Runs even when no id has children, in which case the list is empty.
            LanguageGenerated.Repository.Save(languagesToSave);

            base.Output = new ChangeChildrenLanguageStateBusinessTransactionOuput();
            // Only reached after Save returns, so failure shows as an exception, never as false.
            base.Output.Success = true;
        }


    }
}
