/*
 * Builds a delete table from a sequence of long values by passing them to the DeleteTable base
 * constructor.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class DocumentReceiverDeleteTable : DeleteTable
    {
        public DocumentReceiverDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
