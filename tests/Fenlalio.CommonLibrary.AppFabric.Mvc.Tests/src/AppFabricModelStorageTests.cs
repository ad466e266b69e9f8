// AppFabricModelStorage (051): page models kept in the distributed cache, as each web server's
// model storage keeps them (IModelPersister). Storage is the first commit's AppFabricBaseTest
// storage (041); OtherServer is a second one over the same cache, as another web server has.
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.Practices.AppFabric.Mvc.Tests;
using Microsoft.ApplicationServer.Caching;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.AppFabric.Mvc.Tests
{
    [TestFixture]
    public class AppFabricModelStorageTests : AppFabricBaseTest
    {
        private AppFabricModelStorage otherServer;

        [SetUp]
        public void ConnectOtherServer()
        {
            var settings = ConfigurationManager.AppSettings;
            otherServer = new AppFabricModelStorage(settings["CacheServerHost"], int.Parse(settings["CacheServerPort"]),
                settings["CacheName"], TimeSpan.Parse(settings["NotificationsPollInterval"]));
        }

        [TearDown]
        public void DisconnectOtherServer()
        {
            otherServer.Dispose();
        }

        [Test]
        public void AddedModelIsGotBackAndUpdated()
        {
            string key = NewKey();
            IModelPersister storage = Storage, other = otherServer;
            storage.Add(key, new NoteModel { Text = "draft" });
            Assert.AreEqual("draft", ((NoteModel)other.Get(key)).Text);

            other.Update(key, new NoteModel { Text = "final" });
            Assert.AreEqual("final", ((NoteModel)storage.Get(key)).Text);
        }

        // A server updating a model that another server changed after it read it fails, and the
        // other server's change stays.
        [Test]
        public void UpdateWithAnOldVersionFails()
        {
            string key = NewKey();
            Storage.Add(key, new NoteModel { Text = "draft" });
            otherServer.Get(key);
            Storage.Update(key, new NoteModel { Text = "mine" });

            Assert.Throws<DataCacheException>(() => otherServer.Update(key, new NoteModel { Text = "theirs" }));
            Assert.AreEqual("mine", ((NoteModel)otherServer.Get(key)).Text);
        }

        // Removing a model reaches every server: it is gone, and a server that had read it may add
        // a model under that key again.
        [Test]
        public void RemovedModelIsGoneForEveryServer()
        {
            string key = NewKey();
            Storage.Add(key, new NoteModel { Text = "draft" });
            otherServer.Get(key);
            Storage.Remove(key);

            Assert.IsNull(otherServer.Get(key));
            otherServer.Add(key, new NoteModel { Text = "again" });
            Assert.AreEqual("again", ((NoteModel)Storage.Get(key)).Text);
        }

        private static string NewKey()
        {
            return Guid.NewGuid().ToString("N") + ".model";
        }

        [Serializable]
        private class NoteModel : MVCInstanceModelBase
        {
            public string Text;
        }
    }
}
