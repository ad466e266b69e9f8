using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Output parameter for the Business Transaction "CUDServiceDirectInvitationConfigurationBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDServiceDirectInvitationConfigurationBusinessTransactionOuput"/>
    /// </summary>
    public class CUDServiceDirectInvitationConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        /// <summary>
        /// This is left null, not empty, when the input had nothing to create.
        /// </summary>
        public CustomList<ServiceDirectInvitationConfiguration> CreatedEntities { get; set; }
        /// <summary>
        /// Only created and updated entities are returned here, never deleted ids.
        /// </summary>
        public CustomList<ServiceDirectInvitationConfiguration> UpdatedEntities { get; set; }
        #endregion     
	}
}
