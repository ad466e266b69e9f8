/*
 * Wraps a sequence of long values by handing it unchanged to its base.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    public class JobLogDeleteTable : DeleteTable
    {

        public JobLogDeleteTable(IEnumerable<long> items) : base(items)
        {
            
        }
    }
}
