/*
 * Input for the file-extension management initialisation: search parameters, perspective, and the
 * user and screen used for the folder lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    public class InitFileExtensionManagementModelBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Created with default paging when null. Its OrderParam may be overwritten according to
        /// the perspective.
        /// </summary>
        public FileExtensionSearchQueryParameters InitialSearchParameters { get; set; }
        /// <summary>
        /// Null, "LastModified" and "All" are handled; other values leave the sort order unchanged.
        /// </summary>
        public string PerpectiveName { get; set; } = null;
        public string LoggedUserCode { get; set; }
        public string ControllerScreenCode { get; set; }
		public string ControllerInitActionName{ get; set; }
		



    }

    #endregion

    public class InitFileExtensionManagementModelBusinessTransactionInput : InitFileExtensionManagementModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
