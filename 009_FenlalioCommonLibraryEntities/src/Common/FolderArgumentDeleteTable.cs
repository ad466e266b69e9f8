/*
 * Passes a sequence of long values unchanged to the DeleteTable base and adds nothing else.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common {
    public class FolderArgumentDeleteTable : DeleteTable {

        public FolderArgumentDeleteTable(IEnumerable<long> items) : base(items) {
        }
    }
}
