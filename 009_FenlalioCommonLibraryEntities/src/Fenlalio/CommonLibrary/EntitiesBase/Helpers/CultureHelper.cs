using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Helper class with usefull static methods, mainly to be used by the user interface
    /// </summary>
    public static class CultureHelper
    {
        /// <summary>
        /// Filled on the first read of AllowedLanguages and never reset here, so later changes to
        /// the AllowedLanguages setting are not seen while the process runs.
        /// </summary>
        private static PagedList<CultureInfo> _allowedLanguages;

        private static readonly object _allowedLanguagesLockAux = new object();
        private static readonly object _loadAllowedLanguagesLockAux = new object();

        /// <summary>
        /// Gets a specific NumberFormatInfo configured with decimal places
        /// </summary>
        public static NumberFormatInfo DecimalPlacesConfig
        {
            get
            {
                return _6DecimalPlaces;
            }
        }
        /// <summary>
        /// Built once when the type is initialised. It clones the invariant format so the shared
        /// invariant instance stays unchanged. For example, 1234.5 formatted with "N" gives
        /// "1,234.500000".
        /// </summary>
        static NumberFormatInfo _6DecimalPlaces = GetDecimalDigitsConfig();
        static NumberFormatInfo GetDecimalDigitsConfig()
        {
            NumberFormatInfo nfiClone = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();
            nfiClone.NumberDecimalDigits = 6;

            return nfiClone;
        }


        /// <summary>
        /// Gets current culture
        /// </summary>
        public static CultureInfo Current
        {
            get
            {
                // With no business transaction context this falls back to the thread culture.
                // Otherwise a new CultureInfo is built on every read, and an unknown culture code
                // throws.
                if (BusinessTransaction.CurrentContext == null)
                {
                    return Thread.CurrentThread.CurrentCulture;
                }
                return new CultureInfo(BusinessTransaction.CurrentContext.CultureCode);
            }
        }

        /// <summary>
        /// Returns the collection of allowed languages for Fenlalio, as defined in AllowedLanguages app setting in the web.config
        /// </summary>
        public static PagedList<CultureInfo> AllowedLanguages
        {
            get
            {
                if (_allowedLanguages == null)
                {
                    lock (_allowedLanguagesLockAux)
                    {
                        // The null check is repeated under the lock so that only the first caller
                        // builds the list.
                        string allowedLanguagesConfig = ConfigurationManager.AppSettings["AllowedLanguages"];
                        if (_allowedLanguages == null && !String.IsNullOrEmpty(allowedLanguagesConfig))
                        {
                            PagedList<CultureInfo> loadedLanguages = new PagedList<CultureInfo>();
                            // Each comma-separated entry must be a culture name that CultureInfo
                            // accepts, or the getter throws. List order follows the setting.
                            List<string> allowedCultureStrings = allowedLanguagesConfig.ToString().Split(',').ToList();
                            foreach (string culture in allowedCultureStrings)
                            {
                                var cult = new CultureInfo(culture);
                                loadedLanguages.Add(cult);
                            }
                            _allowedLanguages = loadedLanguages;
                        }
                        else if (_allowedLanguages == null)
                        {
                            _allowedLanguages = new PagedList<CultureInfo>();
                        }
                    }
                }
                    return _allowedLanguages;
            }
        }

        /// <summary>
        /// Returns the collection of allowed language codes for Fenlalio, as defined in AllowedLanguages app setting in the web.config
        /// </summary>
        public static string[] AllowedLanguageCodes
        {
            get
            {
                // Item names are culture names such as "en-US", in the same order as
                // AllowedLanguages.
                return AllowedLanguages.ConvertAll(item => item.Name).ToArray();
            }
        }
        
    }
}
