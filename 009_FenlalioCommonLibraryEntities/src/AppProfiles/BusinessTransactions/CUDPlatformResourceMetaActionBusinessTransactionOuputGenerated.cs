using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Output parameter for the Business Transaction "CUDPlatformResourceMetaActionBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPlatformResourceMetaActionBusinessTransactionOuput"/>
    /// </summary>
    public class CUDPlatformResourceMetaActionBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// This stays null rather than empty when nothing was created.
        /// </summary>
        public CustomList<PlatformResourceMetaAction> CreatedEntities { get; set; }
        /// <summary>
        /// No list of deleted ids is returned.
        /// </summary>
        public CustomList<PlatformResourceMetaAction> UpdatedEntities { get; set; }
        #endregion     
	}
}
