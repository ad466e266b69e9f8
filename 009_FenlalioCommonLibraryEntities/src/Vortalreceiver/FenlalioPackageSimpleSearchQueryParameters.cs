/*
 * Holds the filters for the simple package search, which returns a paged result set. Unlike the
 * full search, it has no audit-field switch.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageSimpleSearchQueryParameters : BaseEntity4Search
    {
        public string RequestUniqueIdentifier { get; set; }

        public string OwnerCode { get; set; }

        public FenlalioPackagePurposeEnum PackagePurpose { get; set; }

        public FenlalioPackageSimpleSearchOrderParamEnum? OrderParam { get; set; }

    }

}
