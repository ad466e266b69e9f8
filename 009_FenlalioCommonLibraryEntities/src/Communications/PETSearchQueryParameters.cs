/*
 * Carries the filters for a PET search: identifiers, event type, result type as an integer code,
 * origin, destination, user and company codes, and a date range.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PETSearchQueryParameters : BaseEntity4Search
    {
        public string UniqueIdentifier { get; set; }

        public string ExternalId { get; set; }

        public string InternalId { get; set; }

        public PETEventTypeEnum? EventType { get; set; }

        public int? ResultType { get; set; }

        public string Origin { get; set; }

        public string Destination { get; set; }

        public string UserCode { get; set; }

        public String CompanyCode { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so they always hold a value, DateTime.MinValue when never
        /// set.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
