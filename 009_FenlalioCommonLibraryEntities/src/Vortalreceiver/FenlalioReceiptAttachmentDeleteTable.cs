/*
 * Delete table for attachments that passes a sequence of long ids unchanged to the DeleteTable
 * base and adds nothing else.
 */
using System.Collections.Generic;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioReceiptAttachmentDeleteTable : DeleteTable
    {
        public FenlalioReceiptAttachmentDeleteTable(IEnumerable<long> items)
            : base(items) { }
    }
}
