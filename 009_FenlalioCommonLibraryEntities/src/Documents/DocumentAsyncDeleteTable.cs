/*
 * Carries a sequence of long identifiers into the DeleteTable base; the class adds nothing beyond
 * this constructor.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// SqlUserDefinedType for DocumentAsyncDeleteTable
    /// </summary>
    public class DocumentAsyncDeleteTable : DeleteTable
    {
        public DocumentAsyncDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
