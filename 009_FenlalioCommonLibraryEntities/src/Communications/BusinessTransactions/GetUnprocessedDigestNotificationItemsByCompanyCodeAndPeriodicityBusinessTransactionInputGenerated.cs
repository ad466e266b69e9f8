using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
    #pragma warning disable 1591
	
	/// <summary>
	/// Input structure for business transaction GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity.
	/// </summary> 
	public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInputGenerated
	{
		#region Properties
	
        /// <summary>
        /// Gets or sets company code
        /// </summary>
		public string CompanyCode { get; set; }
	
        /// <summary>
        /// Gets or sets periodicity
        /// </summary>
		public int? Periodicity { get; set; }
	
        /// <summary>
        /// Gets or sets getAuditFields
        /// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion // Properties		
			
	}
	
	#pragma warning restore 1591
}
