using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Core;
using Fenlalio.CommonLibrary.DataBase.Engine;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction CUDAlertEventSubscription.
    /// </summary>
    public class CUDAlertEventSubscriptionBusinessTransactionOuput : CUDAlertEventSubscriptionBusinessTransactionOuputGenerated
    {
    }
}
