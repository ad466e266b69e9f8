/*
 * Carries the default-configuration result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByDefaultConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetBalancePointByDefaultConfigurationBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Holds one GetBalancePointByDefaultConfigurationQueryResultSet rather than a CustomList;
        /// it stays null until ExecuteInternal assigns it.
        /// </summary>
        public GetBalancePointByDefaultConfigurationQueryResultSet QueryResult { get; set; }


		#endregion
    }
}
