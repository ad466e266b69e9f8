using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Plain settable holder for the balance-point lookup's six arguments, without validation.
    /// </summary>
    public class GetBalancePointByCompanyCodeAndNameBusinessTransactionInputGenerated
    {

        #region Constructors (Generated)
        public GetBalancePointByCompanyCodeAndNameBusinessTransactionInputGenerated()
        {
        }
        
		#endregion

		
		#region Primary Properties

        public string CompanyCode { get;set; }

        public string QueueName { get;set; }

        /// <summary>
        /// Nullable; null is forwarded unchanged alongside QueueName.
        /// </summary>
        public long? QueueId { get;set; }

        public string UserCode { get;set; }

        /// <summary>
        /// Plain bool, so false unless set; the same holds for OnlyActive.
        /// </summary>
        public bool OnlyVisible { get;set; }

        public bool OnlyActive { get;set; }

        #endregion

    }
}
