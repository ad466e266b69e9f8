/*
 * Passes a sequence of long identifiers for alert event subscriptions straight to the DeleteTable
 * base.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class AlertEventSubscriptionDeleteTable : DeleteTable
    {
        public AlertEventSubscriptionDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
