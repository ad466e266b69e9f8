// SQLFileStreamAdapter (007) as the archive gets it: AdapterFactory ("SQLFileStream" from adapters.xml)
// with its StorageResourcesManagement read from storage.xml. Storing, retrieving, finding and deleting
// go through SQL Server FILESTREAM (SqlFileStream), which is not here; what the adapter does before
// the server is the temporary folder the archive leaves files in for Store(file).
using System.IO;
using System.Xml.Serialization;
using IAdapter;
using IAdapter.Configurations;
using NUnit.Framework;

namespace SQLFileStreamAdapter.Tests
{
    [TestFixture]
    public class SQLFileStreamAdapterTests
    {
        // The temporary resource's own Temp folder, else the global one; with no temporary
        // resource, the Repository setting.
        [TestCase("own", "store/tmp/own-temp/")]
        [TestCase("global", "store/tmp/temp/")]
        [TestCase("none", "repository/")]
        public void TempPathIsTheTemporaryResourcesTempFolder(string temp, string expected)
        {
            IAdapterInterface adapter = AdapterFactory.GetAdapter("SQLFileStream", "adapters.xml");
            StorageResourcesManagement conf;
            using (var reader = File.OpenRead("storage.xml"))
                conf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            if (temp == "global")
                conf.StorageResources.Find(r => r.Alias == "Tmp").FolderPath.Clear();
            if (temp == "none")
                conf.AdaptersConfiguration.SQlFileStreamAdapter.TemporaryStorageResource = null;
            adapter.ResourcesManagementConf = conf;

            Assert.AreEqual(expected, adapter.TempPath);
        }
    }
}
