// Covers the change tracking of ReferenceDataCodeVersionList, which tells persistence which
// code versions were added to and removed from a reference data list.
using Fenlalio.CommonLibrary.Entities;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class ReferenceDataCodeVersionListTests
    {
        [Test]
        public void PuttingBackARemovedItemThroughTheIndexerCancelsItsRemoval()
        {
            var first = new CodeVersion { Code = "A", Version = "1" };
            var second = new CodeVersion { Code = "B", Version = "1" };
            var list = new ReferenceDataCodeVersionList(new[] { first, second });
            list.MarkAsSaved();

            list.Remove(first);
            list[0] = first;

            CollectionAssert.DoesNotContain(list.AddedIds, first);
            CollectionAssert.AreEqual(new[] { second }, list.RemovedIds);
        }
    }
}
