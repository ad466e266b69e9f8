using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Plain settable holder for the filter's four arguments; nothing here validates them.
    /// </summary>
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        public string CompanyCode { get;set; }

        /// <summary>
        /// Forwarded unchanged; a null or empty value is passed through without a check.
        /// </summary>
        public string Description { get;set; }

        /// <summary>
        /// Nullable, as is EndIdx; neither is range-checked before forwarding.
        /// </summary>
        public long? StartIdx { get;set; }

        public long? EndIdx { get;set; }

        #endregion

    }
}
