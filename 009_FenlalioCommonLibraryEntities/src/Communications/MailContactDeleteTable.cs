/*
 * Passes a sequence of long ids unchanged to the DeleteTable base constructor.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System.Collections.Generic;

    public class MailContactDeleteTable : DeleteTable
    {
        public MailContactDeleteTable(IEnumerable<long> items) : base(items) {}
    }
}
