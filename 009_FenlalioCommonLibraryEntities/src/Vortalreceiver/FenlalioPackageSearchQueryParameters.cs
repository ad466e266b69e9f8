/*
 * Carries the filters for the full package search: request identifier, owner code, purpose and
 * ordering.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioPackageSearchQueryParameters : BaseEntity4Search
    {
        public string RequestUniqueIdentifier { get; set; }

        public string OwnerCode { get; set; }

        public FenlalioPackagePurposeEnum PackagePurpose { get; set; }

        public FenlalioPackageSearchOrderParamEnum? OrderParam { get; set; }

        /// <summary>
        /// Only true selects the audit-field search procedure, while null or false selects the
        /// variant without audit fields.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

}
