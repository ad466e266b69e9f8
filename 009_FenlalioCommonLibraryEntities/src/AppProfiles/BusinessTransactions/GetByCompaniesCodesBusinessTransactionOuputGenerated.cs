/*
 * Carries the multi-company resource result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetByCompaniesCodesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetByCompaniesCodesBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's CompanyPlatformResource list.
        /// </summary>
        public CustomList<CompanyPlatformResource> QueryResult { get; set; }


		#endregion
    }
}
