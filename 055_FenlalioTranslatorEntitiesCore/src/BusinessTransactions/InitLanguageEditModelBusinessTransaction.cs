/*
 * Builds the edit model for a language. ExecuteInternal optionally loads the language being edited
 * and always loads the list of non-horizontal languages. When Input.LanguageId is null, no lookup
 * happens and LanguageToEdit stays null, but the language list is still filled.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{		
    public class InitLanguageEditModelBusinessTransaction : InitLanguageEditModelBusinessTransactionGenerated
    {
	    public InitLanguageEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

       public InitLanguageEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }


        public InitLanguageEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
                                                        SessionInfo sessionInfo, ProcessInfo processInfo,
                                                        bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new InitLanguageEditModelBusinessTransactionOuput();
            // Only an id with a value triggers the repository lookup. This avoids the
            // InvalidOperationException that Value would throw on null.
            if (Input.LanguageId != null)
            {
                Output.LanguageToEdit = LanguageGenerated.Repository.GetById(Input.LanguageId.Value);
            }
            // Loads every language and keeps only those whose IsHorizontal flag is false. This
            // runs whether or not a language was loaded for editing.
            Output.Languages = LanguageGenerated.Repository.GetAll().FindAll(o => !o.IsHorizontal);
        }

    }
}
