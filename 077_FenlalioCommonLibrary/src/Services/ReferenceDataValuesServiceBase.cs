/*
 * Base for the currency reference-data service. It returns an empty string for a missing currency
 * code and otherwise defers to a subclass hook; Instance resolves the registered implementation
 * through ServiceLocator.
 */
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.Services
{
    public abstract class ReferenceDataValuesServiceBase : IReferenceDataValuesService
    {
        public static IReferenceDataValuesService Instance
        {
            get
            {
                return ServiceLocator.GetService<IReferenceDataValuesService>();
            }
        }

        #region IReferenceDataValuesService Members

        /// <summary>
        /// A null or empty currency code returns string.Empty without reaching the subclass.
        /// </summary>
        public string GetCurrencyHtmlCode(string currencyCode, string cultureCode)
        {
            if (string.IsNullOrEmpty(currencyCode)) {
                return string.Empty;
            }

            return GetCurrencyHtmlCodeInternal(currencyCode, cultureCode);
        }

        protected abstract string GetCurrencyHtmlCodeInternal(string currencyCode, string cultureCode);

        #endregion
    }
}
