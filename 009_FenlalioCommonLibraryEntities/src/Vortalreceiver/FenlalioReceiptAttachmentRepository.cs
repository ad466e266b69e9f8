/*
 * Repository for attachments that takes a database name and passes it unchanged to its generated
 * base, adding no members of its own.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioReceiptAttachmentRepository : FenlalioReceiptAttachmentRepositoryGenerated
    {
        public FenlalioReceiptAttachmentRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
