/*
 * Optional outbox dashboard search filters: state, order parameter and GetAuditFields flag, each
 * null when unset.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemDashboardSearchQueryParameters : BaseEntity4Search
    {
        public OutboxStateEnum? OutboxState { get; set; }

        public OutboxItemDashboardSearchOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
