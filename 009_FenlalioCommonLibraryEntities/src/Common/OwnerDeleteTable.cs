/*
 * Specializes DeleteTable for owners, passing the given ids unchanged to the base.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class OwnerDeleteTable : DeleteTable
    {
        public OwnerDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
