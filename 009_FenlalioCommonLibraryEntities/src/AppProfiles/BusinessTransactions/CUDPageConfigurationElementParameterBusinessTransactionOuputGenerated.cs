using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Output parameter for the Business Transaction "CUDPageConfigurationElementParameterBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDPageConfigurationElementParameterBusinessTransactionOuput"/>
    /// </summary>
    public class CUDPageConfigurationElementParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// This is left null, not empty, when the input had nothing to create.
        /// </summary>
        public CustomList<PageConfigurationElementParameter> CreatedEntities { get; set; }
        /// <summary>
        /// Deleted ids are not echoed back. Only created and updated entities are returned.
        /// </summary>
        public CustomList<PageConfigurationElementParameter> UpdatedEntities { get; set; }
        #endregion     
	}
}
