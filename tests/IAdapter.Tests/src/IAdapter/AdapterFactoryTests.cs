// AdapterFactory (060) as the archive gets its storage adapters: GetAdapter(name, container file).
// FileAdapter.Tests (052) covers storing through the "File" adapter; here, the storage type each
// adapter is tagged with (the file adapters key their ArchiveFileResourceMap rows by it) and the
// refusal of a container object whose name is no storage type.
using System;
using System.IO;
using IAdapter.Configurations;
using NUnit.Framework;

namespace IAdapter.Tests
{
    /// <summary>
    /// Both tests go through AdapterFactory.GetAdapter with the adapters.xml found relative to the
    /// test's working folder, and check only what the factory hands back, never any storage.
    /// </summary>
    [TestFixture]
    public class AdapterFactoryTests
    {
        [Test]
        public void AdapterIsTaggedWithTheStorageItWasAskedFor()
        {
            // The test expects adapters.xml to map the name "Backup" to a BareAdapter, so the
            // factory's result can be checked without any storage behind it.
            IAdapterInterface adapter = AdapterFactory.GetAdapter("Backup", "adapters.xml");

            Assert.IsInstanceOf<BareAdapter>(adapter);
            // BareAdapter never sets AdapterType itself, so the factory must set it to the enum
            // member named like the requested adapter.
            Assert.AreEqual(FolderPathTypeEnum.Backup, adapter.AdapterType);
        }

        [Test]
        public void ObjectNotNamedAfterAStorageIsRefused()
        {
            // Assert.Throws<Exception> demands exactly System.Exception, so the factory throwing a
            // derived exception type would also fail this test.
            var ex = Assert.Throws<Exception>(() => AdapterFactory.GetAdapter("Archive", "adapters.xml"));
            // The message is compared in full, including the quotes around the requested name.
            Assert.AreEqual("Unable to get adapter \"Archive\"", ex.Message);
        }
    }

    // A storage adapter with no storage behind it: only what AdapterFactory sets.
    public class BareAdapter : IAdapterInterface
    {
        /// <summary>
        /// Only this property and ResourcesManagementConf keep state, as settable auto-properties
        /// the factory can assign. Every other member throws NotSupportedException, so any test
        /// that reaches storage through this adapter fails at once.
        /// </summary>
        public FolderPathTypeEnum AdapterType { get; set; }
        public StorageResourcesManagement ResourcesManagementConf { get; set; }
        public string TempPath { get { throw new NotSupportedException(); } }
        public string StorePath { get { throw new NotSupportedException(); } }
        public bool Append(string file, string path, byte[] data) { throw new NotSupportedException(); }
        public bool Exists(string file) { throw new NotSupportedException(); }
        public bool Exists(string file, string path) { throw new NotSupportedException(); }
        public bool Store(string file, string path, byte[] data) { throw new NotSupportedException(); }
        public bool Store(string file) { throw new NotSupportedException(); }
        public bool Store(string file, string path) { throw new NotSupportedException(); }
        public bool Store(string file, string path, bool overwrite) { throw new NotSupportedException(); }
        public bool StoreXmlData(string file, string xmlData) { throw new NotSupportedException(); }
        public bool Copy(string file, string newFile, out string errorMessage) { throw new NotSupportedException(); }
        public bool Move(string file, ArchiveFileResourceMap resource, string destination, out string errorMessage, bool renameOnExistingFile = false, bool persistResource = false) { throw new NotSupportedException(); }
        public void Delete(string fileToDelete) { throw new NotSupportedException(); }
        public void Delete(string fileToDelete, string path) { throw new NotSupportedException(); }
        public FileInfo Retrieve(string fileToRetrieve) { throw new NotSupportedException(); }
        public FileInfo Retrieve(string fileToRetrieve, string path) { throw new NotSupportedException(); }
        public string GetFilePath(string fileToRetrieve, string path) { throw new NotSupportedException(); }
        public string GetMD5Hash(string file) { throw new NotSupportedException(); }
        public string GetSHA1Hash(string file) { throw new NotSupportedException(); }
        public long GetSize(string file) { throw new NotSupportedException(); }
    }
}
