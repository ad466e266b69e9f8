namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public class InitImpExpConfigManagementBulkActionModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the initial search parameters.
        /// </summary>
        /// <value>
        /// The initial search parameters.
        /// </value>
        public ImpExpConfigSearchQueryParameters InitialSearchParameters { get; set; }
        /// <summary>
        /// Gets or sets the name of the perpective.
        /// </summary>
        /// <value>
        /// The name of the perpective.
        /// </value>
        public string PerpectiveName { get; set; }
        /// <summary>
        /// Gets or sets the logged user code.
        /// </summary>
        /// <value>
        /// The logged user code.
        /// </value>
        public string LoggedUserCode { get; set; }

        /// <summary>
        /// Used for breadcrumb functionality
        /// </summary>
        /// <value>
        /// The name of the controller screen code.
        /// </value>
        public string ControllerScreenCode { get; set; }
        /// <summary>
        /// Used for breadcrumb functionality
        /// </summary>
        /// <value>
        /// The name of the controller initialize action.
        /// </value>
        public string ControllerInitActionName { get; set; }
    }
}
