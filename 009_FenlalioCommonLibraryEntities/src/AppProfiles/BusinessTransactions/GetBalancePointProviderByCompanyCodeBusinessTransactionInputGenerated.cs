using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Plain settable holder for the provider lookup's company code and optional queue id.
    /// </summary>
    public class GetBalancePointProviderByCompanyCodeBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetBalancePointProviderByCompanyCodeBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        public string CompanyCode { get;set; }

        /// <summary>
        /// Nullable, so it can be left unset; null is forwarded as is.
        /// </summary>
        public long? QueueId { get;set; }

        #endregion

    }
}
