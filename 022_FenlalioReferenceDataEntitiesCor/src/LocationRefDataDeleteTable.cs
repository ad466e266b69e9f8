/*
 * Wraps a sequence of Int64 ids in the DeleteTable base type, adding no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class LocationRefDataDeleteTable : DeleteTable
    {
        public LocationRefDataDeleteTable(IEnumerable<Int64> items)
            : base(items)
        {
        }
    }
}
