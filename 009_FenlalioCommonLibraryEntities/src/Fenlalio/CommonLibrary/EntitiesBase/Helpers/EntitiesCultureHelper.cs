/*
 * Picks the culture and the language that entity code should use from the current business
 * transaction's context. When there is no context, or its code is null or empty, it falls back to
 * the master culture or master language from CommonCultureHelper.
 */
using System.Globalization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class EntitiesCultureHelper
    {
        /// <summary>
        /// Returns the culture named by the context's CultureCode. GetCultureInfo throws
        /// CultureNotFoundException for a name it does not know; it does not fall back to
        /// MasterCulture.
        /// </summary>
        public static CultureInfo Current
        {
            get
            {
                if (Fenlalio.CommonLibrary.BusinessTransactions
                        .BusinessTransaction
                        .CurrentContext != null &&
                    !string.IsNullOrEmpty(BusinessTransaction
                        .CurrentContext.CultureCode))
                {
                    return CultureInfo
                        .GetCultureInfo(Fenlalio
                            .CommonLibrary.BusinessTransactions
                            .BusinessTransaction.CurrentContext
                            .CultureCode);
                }
                return CommonCultureHelper.MasterCulture;
            }
        }

        /// <summary>
        /// Works like Current but reads GetLanguageCode(), calling it once for the check and again
        /// for the lookup.
        /// </summary>
        public static CultureInfo CurrentLanguage
        {
            get
            {
                if (Fenlalio.CommonLibrary.BusinessTransactions
                        .BusinessTransaction
                        .CurrentContext != null &&
                    !string.IsNullOrEmpty(BusinessTransaction
                        .CurrentContext.GetLanguageCode()))
                {
                    return CultureInfo
                        .GetCultureInfo(
                            Fenlalio.CommonLibrary.BusinessTransactions
                                .BusinessTransaction
                                .CurrentContext
                                .GetLanguageCode());
                }
                return CommonCultureHelper.MasterLanguage;
            }
        }
    }
}
