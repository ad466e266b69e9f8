/*
 * Carries the balance-point lookup's result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByCompanyCodeAndNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetBalancePointByCompanyCodeAndNameBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list of
        /// GetBalancePointByCompanyCodeAndNameQueryResultSet rows.
        /// </summary>
        public CustomList<GetBalancePointByCompanyCodeAndNameQueryResultSet> QueryResult { get; set; }


		#endregion
    }
}
