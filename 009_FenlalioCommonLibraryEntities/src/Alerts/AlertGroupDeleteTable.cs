/*
 * Hands a sequence of long ids straight to the DeleteTable base, adding nothing.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class AlertGroupDeleteTable : DeleteTable
    {
        public AlertGroupDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
