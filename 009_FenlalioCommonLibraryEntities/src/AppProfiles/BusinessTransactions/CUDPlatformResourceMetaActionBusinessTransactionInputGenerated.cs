using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Input parameter for the Business Transaction "CUDPlatformResourceMetaActionBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPlatformResourceMetaActionBusinessTransactionInput"/>
    /// </summary>
    public class CUDPlatformResourceMetaActionBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Each list may be null or empty, which means that operation is skipped.
        /// </summary>
        public CustomList<PlatformResourceMetaAction> EntitiesToCreate { get; set; }
        public CustomList<PlatformResourceMetaAction> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Takes record ids rather than entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion     
	}
}
