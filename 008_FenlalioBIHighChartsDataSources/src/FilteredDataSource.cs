/*
 * Provides the shared base for the chart data sources: translation lookups, escaping of MDX member
 * keys, and the option lists that back each chart filter. Every translation call goes through the
 * private getTranslatorValue overload, which consults the translator only when it is enabled and
 * the current context has a language, and otherwise returns the supplied default text. When a
 * lookup finds nothing, that overload also registers the default text as a new sentence, so later
 * lookups can find it. GetFilterOptions sends most filter names to FilterHelper and builds only a
 * few small fixed lists itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.AnalysisServices.AdomdClient;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Abstract base for the chart data source classes, which call its protected and public static
    /// helpers from their GetSeries methods.
    /// </summary>
    public abstract class FilteredDataSource
    {
        #region Variables

        /// <summary>
        /// Prefix for page-level static text codes; the public two-argument getTranslatorValue
        /// joins it to the caller's code with a dot.
        /// </summary>
        private const string TranslatorCode = "Dynamic.SmartPages";
        /// <summary>
        /// Prefix for global short month names; an English month name is appended with no
        /// separator.
        /// </summary>
        private const string TranslatorGlobalCode = "Global.Calendar.MonthNameShort_";
        #endregion

        #region Translator_Methods
        /// <summary>
        /// Gets the translated value through translator, if not found it returns default text
        /// </summary>
        public static string getTranslatorValue(string code, string defaultText)
        {
            // For example, code "_002_ProposalsPerTender.Average" becomes
            // "Dynamic.SmartPages._002_ProposalsPerTender.Average".
            var codeValue = $"{TranslatorCode}.{code}";
            return getTranslatorValue(codeValue, defaultText, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StaticText);
        }

        /// <summary>
        /// Looks up the short month name as global text and falls back to the English name that was
        /// passed in, so an untranslated month still shows something readable.
        /// </summary>
        public static String GetTranslatedShortMonth(String englishMonth)
        {
            // For "March" the code is "Global.Calendar.MonthNameShort_March".
            var codeValue = $"{TranslatorGlobalCode}{englishMonth}";
            //global text
            return getTranslatorValue(codeValue, englishMonth, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GlobalText);
        }

        /// <summary>
        /// Gets the translated value through translator, if not found it returns default text It translate globaly
        /// </summary>
        public static string getTranslatorGlobalValue(string code, string defaultText)
        {
            // Unlike the two-argument overload above, the code is used as given with no prefix, so
            // callers must pass the full global code.
            return getTranslatorValue(code, defaultText, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.GlobalText);

        }
        /// <summary>
        /// Gets translated value through Translator
        /// </summary>
        private static string getTranslatorValue(string code, string defaultText, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract sentenceType)
        {
            //Check if there's a current logged user with language, if not return default text

            bool hasLanguage = !string.IsNullOrEmpty(BusinessTransaction.CurrentContext.GetLanguageCode());
            
            // With the translator switched off, or with no language on the current context, no
            // lookup happens and the default text is returned at the end.
            if (CommonSettings.RunTranslator)
            {
                if (hasLanguage)
                {

                    // A null or empty value is treated as "not translated", which sends control to
                    // the catalog branch below.
                    string sentenceValue = TranslatorManager.GetSentenceValue(code, sentenceType);
                    if (string.IsNullOrEmpty(sentenceValue))
                    {
                        //sentenceValue not found, catalog DefaultText
                        if (!string.IsNullOrEmpty(defaultText))
                        {
                            // This service round trip happens only when there is a non-empty
                            // default to store; with an empty default the method just returns it.
                            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient core = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                            {

                                // The request carries the current business context together with
                                // the code and sentence type that were looked up.
                                Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeRequestMessage sentenceRequest =
                                new Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeRequestMessage(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext)
                                {
                                    Code = code,
                                    SentenceType = sentenceType
                                }; 

                                Fenlalio.Translator.Services.Contracts.Core.SentenceGetByCodeResponseMessage resultSentenceGet =
                                    core.SentenceGetByCode(sentenceRequest);

                                //verify if sentence exists
                                if (resultSentenceGet.QueryResult == null)
                                {
                                    // A sentence is inserted only when the service reports no
                                    // entry for the code, which stops a duplicate when the
                                    // sentence exists but has no value in this language. The
                                    // default text is stored under both the current language code
                                    // and the horizontal language code.
                                    TranslatorManager.InsertSentence(code, sentenceType, defaultText, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode(), Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetHorizontalLanguageCode());
                                }

                            }
                        }
                        // Even right after an insert the caller gets the default text, not a
                        // freshly read value.
                        return defaultText;
                    }
                    else
                    {
                        return sentenceValue;
                    }

                }
            }
            // Reached when the translator is disabled or when there is no language code.
            return defaultText;
        }
        #endregion

        /// <summary>
        /// Escapes a value used as an MDX member key so it cannot close the key bracket
        /// </summary>
        protected static string EscapeMdxKey(string value)
        {
            // Doubles every closing bracket so the value stays inside an MDX &[...] key: "A]B"
            // becomes "A]]B". A null input comes back as null.
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Returns translated short month name based on the month number
        /// </summary>
        public string GetTranslatedShortMonth(int monthNumber)
        {

            // Maps 1–12 to English month names and sends each to the string overload; for example
            // 3 gives "March" and then the lookup of "Global.Calendar.MonthNameShort_March".
            switch (monthNumber)
            {
                case 1:
                    return GetTranslatedShortMonth("January");

                case 2:
                    return GetTranslatedShortMonth("February");

                case 3:
                    return GetTranslatedShortMonth("March");

                case 4:
                    return GetTranslatedShortMonth("April");

                case 5:
                    return GetTranslatedShortMonth("May");

                case 6:
                    return GetTranslatedShortMonth("June");

                case 7:
                    return GetTranslatedShortMonth("July");

                case 8:
                    return GetTranslatedShortMonth("August");

                case 9:
                    return GetTranslatedShortMonth("September");

                case 10:
                    return GetTranslatedShortMonth("October");

                case 11:
                    return GetTranslatedShortMonth("November");

                case 12:
                    return GetTranslatedShortMonth("December");

                default:

                    // Any number outside 1–12, including 0 and negative numbers, throws instead of
                    // returning a default.
                    throw new Exception("FilteredDataSource.cs -> Month number: " + monthNumber + " not recognized!");
            }

        }

        /// <summary>
        /// Returns the choices for one filter as a dictionary whose key is the text to show and
        /// whose value is the filter value. Names are matched by exact, case-sensitive string
        /// comparison, and an unknown name gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetFilterOptions(string filterName, string CurrentCompanyCode, string connectionStringName, bool isTrainingEnvironment)
        {
            // Read before the switch, but only the two category cases use it.
            string languageCode = CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode();

            Dictionary<string, string> res = new Dictionary<string, string>();
            // Most cases return FilterHelper's dictionary as it is. Only NewSupplier, Quarter and
            // Month fill res and fall through to the return at the end.
            switch (filterName)
            {
                case "Buyer":
                    return FilterHelper.getAvailableBuyers(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "Market":
                    return FilterHelper.getAvailableMarkets(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "Geography":
                    return FilterHelper.getAvailableGeographies(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "NewSupplier":
                    // The key is the translated label and the value stays the fixed string "True"
                    // or "False", so the filter value is the same in every language.
                    res.Add(FilteredDataSource.getTranslatorValue("filteredDataSource.True", "True"), "True");
                    res.Add(FilteredDataSource.getTranslatorValue("filteredDataSource.False", "False"), "False");
                    break;

                case "Quarter":
                    // Quarters and months are fixed lists whose keys and values are the same
                    // numbers as strings.
                    res.Add("1", "1");
                    res.Add("2", "2");
                    res.Add("3", "3");
                    res.Add("4", "4");
                    break;

                case "Month":
                    res.Add("1", "1");
                    res.Add("2", "2");
                    res.Add("3", "3");
                    res.Add("4", "4");
                    res.Add("5", "5");
                    res.Add("6", "6");
                    res.Add("7", "7");
                    res.Add("8", "8");
                    res.Add("9", "9");
                    res.Add("10", "10");
                    res.Add("11", "11");
                    res.Add("12", "12");
                    break;

                case "Year":
                    return FilterHelper.getAvailableYears(CurrentCompanyCode, connectionStringName, isTrainingEnvironment, false);

                case "Category":
                    return FilterHelper.getAvailableCategories(CurrentCompanyCode, connectionStringName, languageCode, false, isTrainingEnvironment);

                case "SupplierCategory":
                    // Same helper as Category; the fourth argument true is the only difference.
                    return FilterHelper.getAvailableCategories(CurrentCompanyCode, connectionStringName, languageCode, true, isTrainingEnvironment);

                case "User":
                    return FilterHelper.getCompanyUsers(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "Operation":
                    return FilterHelper.getCompanyOperations(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "TypeOfContract":
                    return FilterHelper.getTypeOfContracts(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "ProcedureRequestType":
                    return FilterHelper.getProcedureRequestTypes(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                //Additional filters for COUPA
                //External Invoices Filters
                case "BuyerRENSATO":
                    // These lookups take only the company code and connection name, with no
                    // training flag.
                    return FilterHelper.GetAvailableBuyers(CurrentCompanyCode, connectionStringName);

                case "BuyerCOUPA":
                    return FilterHelper.GetAvailableBuyersCoupa(CurrentCompanyCode, connectionStringName);

                case "NIT":
                    return FilterHelper.GetAvailableBuyerNumbers(CurrentCompanyCode, connectionStringName);

                case "NITCOUPA":
                    return FilterHelper.GetAvailableBuyerNumbersCoupa(CurrentCompanyCode, connectionStringName);

                case "Procedure":
                    return FilterHelper.GetAvailableProcedures(CurrentCompanyCode, connectionStringName);

                case "YearCOUPA":
                    return FilterHelper.GetAvailableYearsCOUPA(CurrentCompanyCode, connectionStringName, isTrainingEnvironment);

                case "ProceduresGroups":
                    return FilterHelper.GetAvailableProceduresGroups();

                //Companies Filter
                case "CompanySector":
                    return FilterHelper.GetAvailableCompanySectors(CurrentCompanyCode, connectionStringName);

                case "EntityType":
                    return FilterHelper.GetAvailableEntityTypes(CurrentCompanyCode, connectionStringName);

                case "StateEntity":
                    return FilterHelper.GetAvailableScopeOfInfluenceCodes();

                //Procedure Payment Filter
                case "BusinessOperation":
                    return FilterHelper.GetAvailableBusinessOperations(CurrentCompanyCode, connectionStringName);

                case "AcuerdoMacro":
                    return FilterHelper.GetAvailableAcuerdosMacro(CurrentCompanyCode, connectionStringName);

                case "AllTypesOfContracts":
                    // The two contract-type lists differ only in the third argument: false here
                    // and true for TypeOfContractAsSupplier.
                    return FilterHelper.getTypesOfContractsUsingFilters(CurrentCompanyCode, connectionStringName, false, true);

                case "TypeOfContractAsSupplier":
                    return FilterHelper.getTypesOfContractsUsingFilters(CurrentCompanyCode, connectionStringName, true, true);
            }

            // Reached by the three fixed lists and by any unrecognised filter name, which gets an
            // empty dictionary.
            return res;
        }
    }
}
