using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Output parameter for the Business Transaction "CUDPointActivityDetailBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPointActivityDetailBusinessTransactionOuput"/>
    /// </summary>
    public class CUDPointActivityDetailBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// This is null rather than empty when there was nothing to create.
        /// </summary>
        public CustomList<PointActivityDetail> CreatedEntities { get; set; }
        /// <summary>
        /// Only created and updated entities are returned, never deleted ids.
        /// </summary>
        public CustomList<PointActivityDetail> UpdatedEntities { get; set; }
        #endregion     
	}
}
