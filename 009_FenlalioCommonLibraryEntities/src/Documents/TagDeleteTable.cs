/*
 * Hands its sequence of long values to the DeleteTable base constructor and adds nothing else.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    using System.Collections.Generic;

    public class TagDeleteTable : DeleteTable
    {
        public TagDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
