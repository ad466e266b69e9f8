using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigDisplayModel
    /// </summary>
    public class InitImpExpConfigDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the imp exp configuration in edition.
        /// </summary>
        /// <value>
        /// The imp exp configuration in edition.
        /// </value>
        public ImpExpConfig ImpExpConfigInEdition { get; set; }
        /// <summary>
        /// Gets or sets the mapping grid current page number.
        /// </summary>
        /// <value>
        /// The mapping grid current page number.
        /// </value>
        public int? MappingGridCurrentPageNumber { get; set; }
    }
}
