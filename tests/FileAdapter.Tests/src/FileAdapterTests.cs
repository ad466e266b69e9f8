// FileAdapter (052) as the archive gets it: AdapterFactory ("File" from adapters.xml) with its
// StorageResourcesManagement read from storage.xml, storing under bin/Debug/store and keeping each
// file's resource in dbo.ArchiveFileResourceMap (database/60_archivefileresourcemap.sql).
using System;
using System.IO;
using System.Xml.Serialization;
using IAdapter;
using IAdapter.Configurations;
using NUnit.Framework;

namespace FileAdapter.Tests
{
    [TestFixture]
    public class FileAdapterTests
    {
        // The Main resource's folder for File: where the current (second) rule stores.
        private const string Stored = "store/main/files/";

        private IAdapterInterface adapter;

        [TestFixtureSetUp]
        public void EmptyTheStorage()
        {
            if (Directory.Exists("store")) Directory.Delete("store", true);
        }

        [SetUp]
        public void GetAdapter()
        {
            adapter = AdapterFactory.GetAdapter("File", "adapters.xml");
            using (var reader = File.OpenRead("storage.xml"))
                adapter.ResourcesManagementConf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
        }

        [Test]
        public void StoreRetrieveDelete()
        {
            string id = NewId();
            Assert.IsTrue(adapter.Store(id, "in/", new byte[] { 1, 2, 3 }));

            FileInfo file = adapter.Retrieve(id, "in/");
            Assert.AreEqual(Path.GetFullPath(Stored + "in/" + id), file.FullName);
            CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file.FullName));

            adapter.Delete(id, "in/");
            Assert.IsFalse(File.Exists(file.FullName));
            Assert.IsFalse(adapter.Exists(id, "in/"));
        }

        // A stored file that was removed or emptied behind the adapter's back counts as absent and
        // is written again, although its map row is still there.
        [TestCase(false)]
        [TestCase(true)]
        public void FileGoneFromDiskIsStoredAgain(bool emptied)
        {
            string id = NewId();
            Assert.IsTrue(adapter.Store(id, "", new byte[] { 1 }));
            if (emptied) File.WriteAllBytes(Stored + id, new byte[0]); else File.Delete(Stored + id);

            Assert.IsFalse(adapter.Exists(id));
            Assert.IsTrue(adapter.Store(id, "", new byte[] { 2 }));
            CollectionAssert.AreEqual(new byte[] { 2 }, File.ReadAllBytes(adapter.Retrieve(id).FullName));
        }

        // Files waiting in the temporary folder are archived by name; an archived file is replaced
        // only when overwriting is asked for.
        [Test]
        public void StoreFromTempFolderReplacesOnlyOnOverwrite()
        {
            string id = NewId();
            Directory.CreateDirectory(adapter.TempPath);
            File.WriteAllBytes(adapter.TempPath + id, new byte[] { 1 });
            Assert.IsTrue(adapter.Store(id));
            CollectionAssert.AreEqual(new byte[] { 1 }, File.ReadAllBytes(Stored + id));

            File.WriteAllBytes(adapter.TempPath + id, new byte[] { 2 });
            Assert.IsTrue(adapter.Store(id));
            CollectionAssert.AreEqual(new byte[] { 1 }, File.ReadAllBytes(Stored + id));
            Assert.IsTrue(adapter.Store(id, "", true));
            CollectionAssert.AreEqual(new byte[] { 2 }, File.ReadAllBytes(Stored + id));
        }

        [TestCase("../", "")]
        [TestCase("in/", "../../")]
        public void LocationClimbingOutOfTheStorageIsRefused(string path, string filePrefix)
        {
            string file = filePrefix + NewId();
            Assert.IsFalse(adapter.Store(file, path, new byte[] { 1 }));
            Assert.IsFalse(File.Exists(Stored + path + file));
        }

        [Test]
        public void UnknownFileIsNotRetrieved()
        {
            string id = NewId();
            Assert.IsNull(adapter.Retrieve(id));
            Assert.IsNull(adapter.GetFilePath(id, ""));
            Assert.IsFalse(adapter.Exists(id));
        }

        private static string NewId()
        {
            return "doc-" + Guid.NewGuid().ToString("N");
        }
    }
}
