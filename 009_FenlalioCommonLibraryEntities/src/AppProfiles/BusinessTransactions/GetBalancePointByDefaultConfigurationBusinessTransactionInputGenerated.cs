/*
 * Plain settable holder for the default-configuration lookup's two string arguments.
 */
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByDefaultConfigurationBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetBalancePointByDefaultConfigurationBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        public string CompanyCode { get;set; }

        /// <summary>
        /// Forwarded unchanged with CompanyCode; neither is checked for null or empty.
        /// </summary>
        public string QueueName { get;set; }

        #endregion

    }
}
