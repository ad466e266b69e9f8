/*
 * Concrete document-role repository; forwards the database name unchanged to the generated base.
 */
namespace Fenlalio.Receiver.Entities.Documents
{
public class DocumentRoleRepository : DocumentRoleRepositoryGenerated
{
    public DocumentRoleRepository(string databaseName)
        : base(databaseName)
    {
    }
}
}
