/*
 * Builds the read-only display model for one language. The constructors forward to the generated
 * base and then call SetEventInfo. ExecuteInternal loads the language by Input.LanguageId and
 * exposes it together with its fallback language. A missing fallback is replaced by an empty
 * Language, so the view always receives an object.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{		
    public class InitLanguageDisplayModelBusinessTransaction : InitLanguageDisplayModelBusinessTransactionGenerated
    {
	    public InitLanguageDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

       public InitLanguageDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }


        public InitLanguageDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, 
                                                           SessionInfo sessionInfo, ProcessInfo processInfo,
                                                           bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input.LanguageId.Value throws InvalidOperationException when the id is null, so callers
        /// must supply an id.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitLanguageDisplayModelBusinessTransactionOuput();
            Language lang = LanguageGenerated.Repository.GetById(Input.LanguageId.Value);
            Output.LanguageToDisplay = lang;
            if (lang.FallBackLanguage != null)
            {
                Output.FallBackLanguage = lang.FallBackLanguage;
            }
            else
            {
                // Substitutes a blank Language so consumers of FallBackLanguage need no null
                // check.
                Output.FallBackLanguage = new Language();
            }

        }
    }
}
