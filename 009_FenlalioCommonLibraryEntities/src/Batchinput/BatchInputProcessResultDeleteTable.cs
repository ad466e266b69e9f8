/*
 * Hands a sequence of long Ids to the DeleteTable base and adds nothing else.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    public class BatchInputProcessResultDeleteTable : DeleteTable
    {
        public BatchInputProcessResultDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
