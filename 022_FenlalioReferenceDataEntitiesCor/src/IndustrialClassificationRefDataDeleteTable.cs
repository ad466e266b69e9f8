/*
 * Holds a sequence of long identifiers for industrial classification reference data, passing them
 * unchanged to the DeleteTable base constructor.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core 
{
#pragma warning disable 1591

    public class IndustrialClassificationRefDataDeleteTable: DeleteTable
    {
        public IndustrialClassificationRefDataDeleteTable(IEnumerable<long> items): base(items)
        {
        }
        
    }
#pragma warning restore 1591
}
