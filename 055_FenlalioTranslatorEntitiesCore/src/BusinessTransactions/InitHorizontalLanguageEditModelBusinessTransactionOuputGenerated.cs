/*
 * Holds what the edit screen receives for one horizontal language: the entity, choice lists of
 * key/value pairs, the selected scope codes and the company name.
 * InitHorizontalLanguageEditModelBusinessTransaction fills HorizontalLanguageToEdit, AllMarkets,
 * AllPortals, the three Selected properties and CompanyName. It leaves the company search paging
 * values, AllCompanies and FoundCompanies null.
 */
using System.Data.SqlTypes;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public int? CompanySearchStartIndex { get; set; }
        public int? CompanySearchEndIndex { get; set; }
        public int? CompanySearchPageNumber { get; set; }
        public HorizontalLanguage HorizontalLanguageToEdit { get; set; }
        public CustomList<KeyValuePair> AllCompanies { get; set; }
        public CustomList<KeyValuePair> AllMarkets { get; set; }
        public CustomList<KeyValuePair> AllPortals { get; set; }
        /// <summary>
        /// Holds the market code from the scope lookup, whereas SelectedMarket on the display
        /// output holds a name.
        /// </summary>
        public string SelectedMarket { get; set; }
        public string SelectedPortal { get; set; }
        public string SelectedCompany { get; set; }
        public string CompanyName { get; set; }
        public CustomList<KeyValuePair> FoundCompanies { get; set; }
    }
}
