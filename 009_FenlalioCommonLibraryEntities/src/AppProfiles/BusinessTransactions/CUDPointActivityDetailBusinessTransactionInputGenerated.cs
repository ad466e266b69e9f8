using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Input parameter for the Business Transaction "CUDPointActivityDetailBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPointActivityDetailBusinessTransactionInput"/>
    /// </summary>
    public class CUDPointActivityDetailBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// A null list and an empty list both mean that operation is skipped.
        /// </summary>
        public CustomList<PointActivityDetail> EntitiesToCreate { get; set; }
        public CustomList<PointActivityDetail> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds ids of the records to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion     
	}
}
