/*
 * Wraps a sequence of long values in the shared DeleteTable base and adds nothing of its own for
 * packages.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageDeleteTable : DeleteTable
    {
        public FenlalioPackageDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
