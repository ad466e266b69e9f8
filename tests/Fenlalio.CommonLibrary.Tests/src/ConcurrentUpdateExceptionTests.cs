// Covers how ConcurrentUpdateException reads the details of a concurrent update error message
// for the MVC error page.
using Fenlalio.CommonLibrary.Exceptions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Tests
{
    [TestFixture]
    public class ConcurrentUpdateExceptionTests
    {
        [Test]
        public void AMessageWithoutTheTableNameGivesAnEmptyTableName()
        {
            string tableName = ConcurrentUpdateException.GetTableName("ERROR234:RegisterId:42|VersionAuthor:joe|DateTime:2024-03-05 14:07||");

            Assert.AreEqual(string.Empty, tableName);
        }
    }
}
