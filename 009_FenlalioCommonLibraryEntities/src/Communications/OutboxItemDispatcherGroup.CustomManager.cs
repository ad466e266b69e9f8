/*
 * Repository for dispatcher groups that only forwards to the generated base constructor.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemDispatcherGroupRepository : OutboxItemDispatcherGroupRepositoryGenerated
    {
        public OutboxItemDispatcherGroupRepository()
            : base()
        {
        }
    }
}
