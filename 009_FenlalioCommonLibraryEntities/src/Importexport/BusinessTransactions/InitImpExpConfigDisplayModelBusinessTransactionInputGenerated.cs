using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for InitImpExpConfigDisplayModel
    /// </summary>
    public class InitImpExpConfigDisplayModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the prev ctx URL.
        /// </summary>
        /// <value>
        /// The prev ctx URL.
        /// </value>
        public String prevCtxUrl { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public long? id { get; set; }

        /// <summary>
        /// Used for breadcrumb functionality
        /// </summary>
        /// <value>
        /// The name of the controller initialize action.
        /// </value>
        public string ControllerInitActionName { get; set; }
    }
}
