/*
 * Carries the owner lookup's result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesByOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetApplicationUserProfilesByOwnerBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list of
        /// GetApplicationUserProfilesByOwnerQueryResultSet rows.
        /// </summary>
        public CustomList<GetApplicationUserProfilesByOwnerQueryResultSet> QueryResult { get; set; }


		#endregion
    }
}
