using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
	/// <summary>
	/// Input structure for business transaction GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity.
	/// </summary> 
	public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInput : 
            GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionInputGenerated
	{	   
	}
}
