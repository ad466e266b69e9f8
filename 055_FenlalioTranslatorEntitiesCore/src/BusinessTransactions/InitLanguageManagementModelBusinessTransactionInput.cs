/*
 * Request data for the language management initialisation: search parameters, the perspective that
 * sets sort order, state filter and folder, and the codes used to load extra folders.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageManagementModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// May be null; the transaction then creates it with the configured default page window.
        /// </summary>
        public LanguageIndexedSearchQueryParameters InitialSearchParameters { get; set; }
        
        
        /// <summary>
        /// Matched case-sensitively; null means sort by newest version.
        /// </summary>
        public string PerpectiveName { get; set; }
        
        
        public string LoggedUserCode { get; set; }
        
        
        public string ControllerScreenCode { get; set; }
        
        
        public string ControllerInitActionName{get;set;}
        
        
    }
    
    public class InitLanguageManagementModelBusinessTransactionInput : InitLanguageManagementModelBusinessTransactionInputGenerated
    {
    }
}
