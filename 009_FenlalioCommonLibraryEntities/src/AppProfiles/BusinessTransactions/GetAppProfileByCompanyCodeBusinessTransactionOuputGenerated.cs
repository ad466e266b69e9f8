/*
 * Carries the company-code lookup result on top of BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetAppProfileByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Constructors (Generated)
        public GetAppProfileByCompanyCodeBusinessTransactionOuputGenerated()
            : base()
        {
           
        }
		#endregion

		#region Ouput Properties



        /// <summary>
        /// Stays null until ExecuteInternal assigns it straight from the repository call, with no
        /// filtering here.
        /// </summary>
        public CustomList<CompanyPlatformApplicationProfile> QueryResult { get; set; }


		#endregion
    }
}
