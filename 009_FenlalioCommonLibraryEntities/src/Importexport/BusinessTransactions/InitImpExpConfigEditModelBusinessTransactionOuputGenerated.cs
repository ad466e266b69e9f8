using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigEditModel
    /// </summary>
    public class InitImpExpConfigEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the imp exp configuration in edition.
        /// </summary>
        /// <value>
        /// The imp exp configuration in edition.
        /// </value>
        public ImpExpConfig ImpExpConfigInEdition { get; set; }
        /// <summary>
        /// Gets or sets the mapping in edition.
        /// </summary>
        /// <value>
        /// The mapping in edition.
        /// </value>
        public ImpExpConfigMapping MappingInEdition { get; set; }

        /// <summary>
        /// Gets or sets the entity attribute list.
        /// </summary>
        /// <value>
        /// The entity attribute list.
        /// </value>
        public CustomList<string> EntityAttributeList { get; set; }

        /// <summary>
        /// Gets or sets the mapping grid current page number.
        /// </summary>
        /// <value>
        /// The mapping grid current page number.
        /// </value>
        public int? MappingGridCurrentPageNumber { get; set; }

        /// <summary>
        /// Gets or sets the selected mappings.
        /// </summary>
        /// <value>
        /// The selected mappings.
        /// </value>
        public CustomList<long> SelectedMappings { get; set; }
    }
}
