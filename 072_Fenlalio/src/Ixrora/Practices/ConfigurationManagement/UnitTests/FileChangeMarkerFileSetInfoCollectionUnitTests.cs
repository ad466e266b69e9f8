/*
 * Round-trips a snapshot collection through an XML file. The test builds one set info holding five
 * file infos, writes it with Serialize, reads it back with the static Deserialize, and compares
 * the counts and each file's path and hash by position. Setup clears the shared temporary folder
 * first, so the output file starts absent.
 */
using System.IO;
using Ixrora.Practices.ConfigurationManagement.FileChangeMarker;
using Moq;
using NUnit.Framework;

namespace Ixrora.Practices.ConfigurationManagement.UnitTests
{
    [TestFixture]
    public class FileChangeMarkerFileSetInfoCollectionUnitTests
    {
        private const string TEST_FOLDER_PATH = @"C:\TEMP\FileChangeMarker";

        [SetUp]
        public void Init()
        {
            if (Directory.Exists(TEST_FOLDER_PATH))
            {
                // The recursive delete removes the XML written by an earlier run.
                Directory.Delete(TEST_FOLDER_PATH, true);
            }

            Directory.CreateDirectory(TEST_FOLDER_PATH);
        }

        [Test]
        public void SerializerDeserialize()
        {
            // Arrange
            string testFile = Path.Combine(TEST_FOLDER_PATH, "FileChangeMarkerInfo.xml");
            var fsiCollection = new FileChangeMarkerFileSetInfoCollection();
            var fsi = new FileChangeMarkerFileSetInfo();
            fsiCollection.Add(fsi);
            fsi.Files = new FileChangeMarkerFileInfoCollection();
            for (int i = 0; i < 5; i++)
            {
                var fi = new FileChangeMarkerFileInfo();
                fi.FilePath = Path.Combine(TEST_FOLDER_PATH, $"{i}.file");
                // Every entry gets the same hash text, so only FilePath tells the entries apart
                // after reading back.
                fi.HashCode = "SomeHashCode";
                fsi.Files.Add(fi);
            }

            fsiCollection.Serialize(testFile);

            // Act
            var newFsiCollection = FileChangeMarkerFileSetInfoCollection.Deserialize(testFile);

            // Assert
            Assert.IsNotNull(newFsiCollection);
            Assert.AreEqual(fsiCollection.Count, newFsiCollection.Count);
            var newFsi = newFsiCollection[0];
            Assert.AreEqual(fsi.Files.Count, newFsi.Files.Count);
            // Entries are compared by index, so the test expects the file order to survive
            // serialization unchanged.
            for (int i = 0; i < fsi.Files.Count; i++)
            {
                var fSI = fsi.Files[i];
                var newFI = newFsi.Files[i];
                Assert.AreEqual(fSI.FilePath, newFI.FilePath);
                Assert.AreEqual(fSI.HashCode, newFI.HashCode);
            }
        }
    }
}
