/*
 * Carries the request for the horizontal-language management init. The search parameters are
 * optional and are defaulted when null. The perspective name picks the sort order and folder, and
 * the user and screen codes drive the folder lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitHorizontalLanguageManagementModelBusinessTransactionInputGenerated
    {
        public HorizontalLanguageIndexedSearchQueryParameters InitialSearchParameters { get; set; }

        /// <summary>
        /// Compared with an exact, case-sensitive match against "LastModifiedHorizontalLanguages"
        /// and "AllHorizontalLanguages".
        /// </summary>
        public string PerpectiveName { get; set; }

        public string LoggedUserCode { get; set; }

        public string ControllerScreenCode { get; set; }

    

        public string ControllerInitActionName { get; set; }

    }

    public class InitHorizontalLanguageManagementModelBusinessTransactionInput : InitHorizontalLanguageManagementModelBusinessTransactionInputGenerated
    {
 

    }
}
