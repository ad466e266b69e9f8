using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set from the repository before any service call; the name properties below depend on its
        /// Code.
        /// </summary>
        public HorizontalLanguage HorizontalLanguageToDisplay { get; set; }
        /// <summary>
        /// Holds a market name, not a code; it is null when the scope or market lookup returns
        /// nothing.
        /// </summary>
        public string SelectedMarket { get; set; }
        /// <summary>
        /// Holds a portal name, resolved from the portal code in the scope criteria.
        /// </summary>
        public string SelectedPortal { get; set; }
        /// <summary>
        /// Holds a company name, resolved through the companies service.
        /// </summary>
        public string SelectedCompany { get; set; }
    }
}
