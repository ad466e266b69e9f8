/*
 * Passes a sequence of long values straight to the shared DeleteTable base.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class CommunicationAddressDeleteTable : Entities.DeleteTable
    {
        public CommunicationAddressDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
