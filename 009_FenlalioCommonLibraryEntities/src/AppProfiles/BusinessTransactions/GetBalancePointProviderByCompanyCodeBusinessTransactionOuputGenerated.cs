/*
 * Carries the provider lookup's result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointProviderByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetBalancePointProviderByCompanyCodeBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list of
        /// GetBalancePointProviderByCompanyCodeQueryResultSet rows.
        /// </summary>
        public CustomList<GetBalancePointProviderByCompanyCodeQueryResultSet> QueryResult { get; set; }


		#endregion
    }
}
