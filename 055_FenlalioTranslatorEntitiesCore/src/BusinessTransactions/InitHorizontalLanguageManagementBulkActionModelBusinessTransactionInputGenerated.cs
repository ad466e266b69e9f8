using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// When null, ExecuteInternal replaces it with the first page of the grid. Otherwise its
        /// OrderParam, and for known perspectives its State, are overwritten.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParameters InitialSearchParameters { get; set; }
        /// <summary>
        /// Matched exactly against "Activate", "Deactivate" and "Delete" to choose the state
        /// filter.
        /// </summary>
        public string PerpectiveName { get; set; }
        public string LoggedUserCode { get; set; }
        public string ControllerScreenCode { get; set; }
        public string ControllerInitActionName { get; set; }
    }
}
