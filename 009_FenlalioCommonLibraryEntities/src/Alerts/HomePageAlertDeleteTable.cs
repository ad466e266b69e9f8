using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    /// <summary>
    /// Delete table for home page alerts, built from a sequence of alert ids that is passed
    /// straight to the base.
    /// </summary>
    public class HomePageAlertDeleteTable : DeleteTable
    {
        public HomePageAlertDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
