/*
 * Carries the filtered profile query's result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list of
        /// GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet rows.
        /// </summary>
        public CustomList<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> QueryResult { get; set; }


		#endregion
    }
}
