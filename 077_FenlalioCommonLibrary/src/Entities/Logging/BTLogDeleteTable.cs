/*
 * Wraps a sequence of long ids and passes them unchanged to DeleteTable.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class BTLogDeleteTable:DeleteTable
    {
        public BTLogDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
