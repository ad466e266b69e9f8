using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Output parameter for the Business Transaction "CUDQuickAccessAreaBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDQuickAccessAreaBusinessTransactionOuput"/>
    /// </summary>
    public class CUDQuickAccessAreaBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// This is null, not empty, when nothing was created.
        /// </summary>
        public CustomList<QuickAccessArea> CreatedEntities { get; set; }
        /// <summary>
        /// Deleted ids are not returned alongside these.
        /// </summary>
        public CustomList<QuickAccessArea> UpdatedEntities { get; set; }
        #endregion     
	}
}
