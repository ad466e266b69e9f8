/*
 * Passes a sequence of long values unchanged to the DeleteTable base constructor and adds nothing
 * else.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class DigestNotificationItemDeleteTable : DeleteTable
    {
        public DigestNotificationItemDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
