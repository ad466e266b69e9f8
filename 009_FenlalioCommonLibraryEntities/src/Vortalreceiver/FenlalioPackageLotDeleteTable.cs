/*
 * Wraps a sequence of long ids for the DeleteTable base and adds no behaviour of its own.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{

    public class FenlalioPackageLotDeleteTable : DeleteTable
    {

        public FenlalioPackageLotDeleteTable(IEnumerable<long> items) : base(items)
        {
        }

    }
}
