/*
 * Page configuration DeleteTable type; its constructor hands the sequence of long ids straight to
 * the base DeleteTable.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class PageConfigurationDeleteTable : DeleteTable
    {
        public PageConfigurationDeleteTable(IEnumerable<long> items)
            : base(items) { }
    }
}
