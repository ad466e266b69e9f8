/*
 * Passes a sequence of long values to the DeleteTable base constructor and adds no members of its
 * own.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class CompanyPlatformApplicationProfileDeleteTable 
    : DeleteTable
    {
        public CompanyPlatformApplicationProfileDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
