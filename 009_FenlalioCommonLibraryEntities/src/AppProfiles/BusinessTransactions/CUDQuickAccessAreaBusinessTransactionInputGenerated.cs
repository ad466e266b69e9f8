using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Input parameter for the Business Transaction "CUDQuickAccessAreaBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDQuickAccessAreaBusinessTransactionInput"/>
    /// </summary>
    public class CUDQuickAccessAreaBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// These lists may be null or empty, and either way that step is skipped.
        /// </summary>
        public CustomList<QuickAccessArea> EntitiesToCreate { get; set; }
        public CustomList<QuickAccessArea> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds ids, not entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion     
	}
}
