using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Auto-generated representation of the Input parameter for the Business Transaction "CUDServiceDirectInvitationConfigurationBusinessTransaction".
    /// No modifications should be done in this object, specific changes should be done in the class <see cref="CUDServiceDirectInvitationConfigurationBusinessTransactionInput"/>
    /// </summary>
    public class CUDServiceDirectInvitationConfigurationBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Each list may be null or empty, and either way that operation is skipped.
        /// </summary>
        public CustomList<ServiceDirectInvitationConfiguration> EntitiesToCreate { get; set; }
        public CustomList<ServiceDirectInvitationConfiguration> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds the ids of the records to delete, not entities.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
        #endregion     
	}
}
