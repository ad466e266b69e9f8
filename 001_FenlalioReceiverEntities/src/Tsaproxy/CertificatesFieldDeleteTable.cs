/*
 * Passes a sequence of long ids unchanged to the library DeleteTable base and adds no members of
 * its own.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public class CertificatesFieldDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
    {
        public CertificatesFieldDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
