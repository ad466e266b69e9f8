/*
 * Carries a sequence of long ids for deletion, passing them unchanged to the DeleteTable base.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class ServiceOperationCallLogDeleteTable : DeleteTable
    {
        public ServiceOperationCallLogDeleteTable(IEnumerable<long> items):base(items)
            { }
    }
}
