/*
 * Passes a sequence of long keys, unchanged, to the DeleteTable base.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public class SignatureDeleteTable : DeleteTable
    {
        public SignatureDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
