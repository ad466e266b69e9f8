/*
 * Optional outbox item search filters: state, order parameter and GetAuditFields flag, each null
 * when unset.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemSearchQueryParameters : BaseEntity4Search
    {
        public OutboxStateEnum? OutboxState { get; set; }

        public OutboxItemSearchOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
