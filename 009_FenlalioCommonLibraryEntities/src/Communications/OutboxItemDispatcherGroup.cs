/*
 * Dispatcher-group entity whose ClassName reports the full type name of OutboxItem instead of its
 * own.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemDispatcherGroup : OutboxItemDispatcherGroupGenerated
    {
        #region BaseEntity Members

        public override string ClassName
        {
            get
            {
                return typeof(OutboxItem).FullName;
            }
        }
        #endregion

    }
}
