/*
 * Resolves the text of one sentence in one language by searching sentence fallbacks and then
 * language fallbacks. ExecuteInternal first picks a language: the requested one, or the configured
 * master language when the code matches no language. It then loads the sentence by code and type
 * and passes both to GetValueFromLanguage. That helper walks the FallBackSentence chain in the
 * chosen language and its direct parent, then repeats the walk for each language along the
 * FallBackLanguage chain. Output is rebuilt on every run and holds a null Value when nothing is
 * found.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetSentenceValueBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetSentenceValue as non-billable; the
        /// other constructor takes a caller-chosen name and billing flag.
        /// </summary>
        public GetSentenceValueBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetSentenceValue", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetSentenceValueBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        /// <summary>
        /// Must be assigned before execution, as ExecuteInternal reads Code, SentenceType and
        /// LanguageCode from it.
        /// </summary>
        public GetSentenceValueBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced by a fresh output object on each execution, so nothing from an earlier run is
        /// kept.
        /// </summary>
        public GetSentenceValueBusinessTransactionOuput Output { get; set; }

        #endregion
        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name with Event appended; when CreditInfoDetail is null, empty or
            // whitespace, the UniqueId text is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetSentenceValueBusinessTransaction : GetSentenceValueBusinessTransactionGenerated
    {
        public GetSentenceValueBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info; SetEventInfo runs in the base
        /// constructor and again here.
        /// </summary>
        public GetSentenceValueBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetSentenceValueBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reports false for every instance, overriding the base class's choice about creating a
        /// log.
        /// </summary>
        public override bool ShouldCreateLog
        {
            get
            {
			    return false;
            }
        }

        protected override void ExecuteInternal()
        {
            // An unknown language code falls back to the language named by the MasterLanguageCode
            // app setting; GetValueFromLanguage reads the language's Id at once, so it needs a
            // non-null language.
            Language lang = LanguageGenerated.Repository.GetByCode(Input.LanguageCode);
            if (lang == null)
            {
                lang = LanguageGenerated.Repository.GetByCode(System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]);
            }
            Sentence sentence = SentenceGenerated.Repository.GetByCode(Input.Code, Input.SentenceType);

            Output = new GetSentenceValueBusinessTransactionOuput();

            // A missing sentence ends the run with a null Value before any value lookup.
            if (sentence == null)
            {
                Output.Value = null;
                return;
            }

            Output.Value = GetValueFromLanguage(lang, sentence);
        }

        /// <summary>
        /// Returns the first non-empty value found, or null. For language L with parent P and
        /// fallback F, and sentence S1 falling back to S2, the order is: S1 in L, S1 in P, S2 in L,
        /// S2 in P, then S1 in F, S2 in F, then the same for F's fallback.
        /// </summary>
        private static SentenceValue GetValueFromLanguage(Language lang, Sentence sentence)
        {
            SentenceValue currentLangValue = null;
            SentenceValue langFallBackValue = null;
            Sentence currentFallBackSentence = sentence;

            //Estado inicial
            Language currentLang = lang;
            long MaxParentCountDeep = currentLang.Id;

            //Recorrido de todo el arbol de sentences por lang
            do
            {
                currentLangValue = SentenceValueGenerated.Repository.GetValue(currentFallBackSentence.Code, currentFallBackSentence.SentenceType, currentLang.Code);
                // A value row whose Value is null or empty counts as missing, so the search moves
                // on.
                if (currentLangValue != null && !String.IsNullOrEmpty(currentLangValue.Value))
                {
                    langFallBackValue = currentLangValue;
                    break;
                }
                // currentLang is not reassigned in this loop, so this comparison holds on every
                // pass and the direct parent is tried for each sentence; the parent's own parent
                // is never consulted.
                if (MaxParentCountDeep == currentLang.Id)
                {
                    if (currentLang.ParentLanguageId != null)
                    {
                        Language langParent = LanguageGenerated.Repository.GetById(currentLang.ParentLanguageId.Value);
                        SentenceValue sentenceValueParent = SentenceValueGenerated.Repository.GetValue(currentFallBackSentence.Code, currentFallBackSentence.SentenceType, langParent.Code);
                        if (sentenceValueParent != null && !String.IsNullOrEmpty(sentenceValueParent.Value))
                        {
                            langFallBackValue = sentenceValueParent;
                            break;
                        }
                    }
                }

                if (langFallBackValue == null)
                {
                    currentFallBackSentence = currentFallBackSentence.FallBackSentence;
                }


            } while (currentFallBackSentence != null);

            //Cuando se encuentre el valor en su fallback correspondiente de una lang 
            //Se devuelve
            //Caso contrario se recorrera por cada fallback idioma hasta encontrar el fallback sentence

            //reinicializacion de las variables de recorrido por cada fallback lang
            if (langFallBackValue == null)
            {
                // Phase two restarts from the original sentence in the first fallback language;
                // parent languages play no part here.
                currentFallBackSentence = sentence;
                currentLang = currentLang.FallBackLanguage;
            }

            //Recorrido por cada fallback lang, hasta encontrar un valor del fallback sentence
            while (langFallBackValue == null && currentLang != null)
            {
                SentenceValue sentenceResult = SentenceValueGenerated.Repository.GetValue(currentFallBackSentence.Code, currentFallBackSentence.SentenceType, currentLang.Code);
                if (sentenceResult != null && !String.IsNullOrEmpty(sentenceResult.Value))
                {
                    langFallBackValue = sentenceResult;
                    break;
                }
                currentFallBackSentence = currentFallBackSentence.FallBackSentence;

                if (currentFallBackSentence == null)
                {
                    // At the end of the sentence chain, move to the next fallback language and
                    // restart from the original sentence; the search stops when the language chain
                    // ends.
                    currentLang = currentLang.FallBackLanguage;
                    if (currentLang == null)
                        break;
                    currentFallBackSentence = sentence;
                }
            }

            return langFallBackValue;
        }
    }
}
