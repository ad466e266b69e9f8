// SQLAdapter (023) as the archive gets it: AdapterFactory ("SQL" from adapters.xml) with its
// StorageResourcesManagement read from storage.xml and the connection string of its database.
// Its files live in SQL Server, which is not here: the tests reach as far as the adapter goes
// before the server, and the way it reports a server it cannot reach.
using System;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using IAdapter;
using IAdapter.Configurations;
using NUnit.Framework;

namespace SQLAdapter.Tests
{
    [TestFixture]
    public class SQLAdapterTests
    {
        private global::SQLAdapter.SQLAdapter adapter;

        [SetUp]
        public void GetAdapter()
        {
            adapter = (global::SQLAdapter.SQLAdapter)AdapterFactory.GetAdapter("SQL", "adapters.xml");
            using (var reader = File.OpenRead("storage.xml"))
                adapter.ResourcesManagementConf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            adapter.ConnectionString = ConfigurationManager.ConnectionStrings["ArchiveSql"].ConnectionString;
        }

        // The folder the archive leaves files in for Store(file): the temporary resource's own Temp
        // folder, else the global one; with no temporary resource, the Repository setting.
        [TestCase("own", "store/tmp/own-temp/")]
        [TestCase("global", "store/tmp/temp/")]
        [TestCase("none", "repository/")]
        public void TempPathIsTheTemporaryResourcesTempFolder(string temp, string expected)
        {
            if (temp == "global")
                adapter.ResourcesManagementConf.StorageResources.Find(r => r.Alias == "Tmp").FolderPath.Clear();
            if (temp == "none")
                adapter.ResourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource = null;

            Assert.AreEqual(expected, adapter.TempPath);
        }

        // A database that cannot be reached is logged and reported as "not stored" / "not there".
        [Test]
        public void UnreachableDatabaseIsReportedNotThrown()
        {
            string id = "doc-" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(adapter.TempPath);
            File.WriteAllBytes(adapter.TempPath + id, new byte[] { 1 });

            Assert.IsFalse(adapter.Store(id, "", new byte[] { 1, 2 }));
            Assert.IsFalse(adapter.Store(id));
            Assert.IsFalse(adapter.Exists(id));
        }
    }
}
