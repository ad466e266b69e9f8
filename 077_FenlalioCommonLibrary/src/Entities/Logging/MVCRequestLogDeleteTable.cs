/*
 * Holds a sequence of long identifiers and passes it unchanged to the DeleteTable base
 * constructor.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Logging {
    public class MVCRequestLogDeleteTable : DeleteTable {
		public MVCRequestLogDeleteTable(IEnumerable<long> items) : base(items) {
		}
    }
}
