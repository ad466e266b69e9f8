/*
 * Carries optional filters for a dashboard search of inbox items: inbox state, ordering choice and
 * whether audit fields are wanted, each nullable.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class InboxItemDashboardSearchQueryParameters : BaseEntity4Search
    {
        public InboxStateEnum? InboxState { get; set; }

        public InboxItemDashboardSearchOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
