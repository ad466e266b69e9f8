using Fenlalio.CommonLibrary.Entities.Communications;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Search filter for inbox items. A null property applies no filter or ordering for that field.
    /// </summary>
    public class InboxItemSearchQueryParameters : BaseEntity4Search
    {
        public InboxStateEnum? InboxState { get; set; }

        public InboxItemSearchOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
