using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output structure for business transaction GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity.
	/// </summary>
    public class GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuput : 
        GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuputGenerated
    {
    }
}
