using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract base for resolving the nearest active language; the logic is in the concrete class.
    /// </summary>
    public abstract class GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionGenerated : BusinessTransaction
    {
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetVerifiedLanguageForActivationOrFallbacks", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput Input { get; set; }
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuput Output { get; set; }

        #endregion
        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction : GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionGenerated
    {
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetVerifiedLanguageForActivationOrFallbacksBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Returns the requested code when that language is active and has no fallback. Otherwise
        /// it returns the last active fallback code reached, or the master language, or null when
        /// AllowTranslatorDisabling is set.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuput();

            string currentLanguage = Input.LanguageCode;
            Language language = LanguageGenerated.Repository.GetByCode(currentLanguage);
            // Starts at zero, so an unknown code also takes the master-language branch below.
            int iterations = 0;
            if (language != null)
            {
                //en caso de encontrar una trayectoria de LanguageRelations mas allá 
                //de 5 niveles de idiomas fallbacks confiables se corta ese camino
                iterations = 5;
                while (iterations > 0)
                {
                    // An inactive language stops the walk and keeps the code of the last active
                    // language visited, or the requested code itself.
                    if (language.ActivationState == BaseStateEnum.Inactive)
                    {
                        //Se busca entonces el siguiente language fallBack en los niveles de language - 0,1 y 2
                        language = null;
                    }
                    else if (language.FallBackLanguageId != null)
                    {
                        // Moves the code to the fallback before checking whether the fallback is
                        // active. An inactive fallback is therefore rejected on the next pass, and
                        // the code is not rolled back to the previous language.
                        language = LanguageGenerated.Repository.GetById(language.FallBackLanguageId.Value);
                        //se establece a la variable currentLanguage el language fallBack activo
                        //que sea mas cercano al language original
                        currentLanguage = language.Code;
                    }
                    else
                    {
                        ////en caso de no encontrar un language fallBack valido se busca el MasterLanguage o language fallBack global 
                        //sin importar de si se encuentra inactivo o no
                        currentLanguage = CommonSettings.AllowTranslatorDisabling ? null: CommonCultureHelper.LanguageOrParentIfNonNeutral(CommonCultureHelper.MasterLanguageCode);
                        // This branch already sets the default, so the loop ends without
                        // iterations reaching zero.
                        language = null;
                    }
                    //language valido y sus fallbacks activos encontrados
                    if (language == null)
                        break;

                    iterations--;

                }
            }

            // Zero means the language was unknown or all five steps were used. For example, a
            // chain of five active fallbacks gets the default instead of the fifth code.
            if (iterations == 0)
            {
                //en caso de no encontrar un language fallBack valido se busca el MasterLanguage o language fallBack global 
                //sin importar de si se encuentra inactivo o no
                currentLanguage = CommonSettings.AllowTranslatorDisabling ? null : CommonCultureHelper.LanguageOrParentIfNonNeutral(CommonCultureHelper.MasterLanguageCode);
            }
            Output.LanguageCode = currentLanguage;
        }
    }
}
