using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Input parameter for the Business Transaction "CUDPageConfigurationElementParameterBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPageConfigurationElementParameterBusinessTransactionInput"/>
    /// </summary>
    public class CUDPageConfigurationElementParameterBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Any of these lists may be null or empty, and either way that operation is skipped.
        /// </summary>
        public CustomList<PageConfigurationElementParameter> EntitiesToCreate { get; set; }
        public CustomList<PageConfigurationElementParameter> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds the ids of the records to delete, not entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion     
	}
}
