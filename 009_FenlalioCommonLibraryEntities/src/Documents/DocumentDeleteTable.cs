/*
 * Passes a sequence of long ids unchanged to the DeleteTable base constructor.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    
    public class DocumentDeleteTable : DeleteTable
    {
        public DocumentDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
