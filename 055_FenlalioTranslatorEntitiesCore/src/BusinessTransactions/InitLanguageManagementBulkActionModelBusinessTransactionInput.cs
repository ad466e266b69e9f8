/*
 * Request for the language bulk-action init. PerpectiveName chooses the state filter ("Activate",
 * "Deactivate" or "Delete"). Null search parameters are replaced with a first-page default. The
 * user and screen codes are not read by the shown ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageManagementBulkActionModelBusinessTransactionInputGenerated
    {
        public LanguageIndexedSearchQueryParameters InitialSearchParameters { get; set; }

        public string PerpectiveName { get; set; }

        public string LoggedUserCode { get; set; }

        public string ControllerScreenCode { get; set; }

    

        public string ControllerInitActionName { get; set; }

    }

    public class InitLanguageManagementBulkActionModelBusinessTransactionInput : InitLanguageManagementBulkActionModelBusinessTransactionInputGenerated
    {
 

    }
}
