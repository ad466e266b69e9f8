/*
 * Concrete repository that passes the database name to the generated base repository.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class DigestNotificationItemRepository : DigestNotificationItemRepositoryGenerated
    {
        public DigestNotificationItemRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
