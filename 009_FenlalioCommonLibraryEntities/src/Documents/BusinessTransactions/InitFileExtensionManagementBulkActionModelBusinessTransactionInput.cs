/*
 * Input for the file-extension bulk-action initialisation: search parameters plus perspective,
 * user and screen identifiers.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    public class InitFileExtensionManagementBulkActionModelBusinessTransactionInputGenerated
    {

        /// <summary>
        /// When null, the transaction creates it with StartIdx 1 and the configured page size. Its
        /// OrderParam is always replaced.
        /// </summary>
        public FileExtensionSearchQueryParameters InitialSearchParameters { get; set; }
        /// <summary>
        /// Not read by the bulk-action ExecuteInternal shown here.
        /// </summary>
        public string PerpectiveName { get; set; } = null;
        public string LoggedUserCode { get; set; }
        public string ControllerScreenCode { get; set; }
		public string ControllerInitActionName{ get; set; }
		



    }

    #endregion

    public class InitFileExtensionManagementBulkActionModelBusinessTransactionInput : InitFileExtensionManagementBulkActionModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
