using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// <summary>
    /// Delete table for home page alert dismissals, built from a sequence of ids that is passed
    /// straight to the base.
    /// </summary>
    public class HomePageAlertDismissDeleteTable : DeleteTable
    {
        public HomePageAlertDismissDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
