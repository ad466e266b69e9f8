/*
 * Checks that FileChangeMarkerFileSet.HasMode treats Mode as flags. Create|Delete reports each of
 * those two but not Change, and once Mode is set to All, Change is reported as well.
 */
using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Tests
{
    [TestFixture]
    public class FileChangeMarkerFileSetTests
    {
        [Test]
        public void HasMode_CombinedModes_HasEachOfThemAndAllHasEverything()
        {
            FileChangeMarkerFileSet set = new FileChangeMarkerFileSet { Mode = FileChangeMarkerFileSetMode.Create | FileChangeMarkerFileSetMode.Delete };
            Assert.IsTrue(set.HasMode(FileChangeMarkerFileSetMode.Create));
            Assert.IsTrue(set.HasMode(FileChangeMarkerFileSetMode.Delete));
            Assert.IsFalse(set.HasMode(FileChangeMarkerFileSetMode.Change));

            set.Mode = FileChangeMarkerFileSetMode.All;
            Assert.IsTrue(set.HasMode(FileChangeMarkerFileSetMode.Change));
        }
    }
}
