using System;
using System.Configuration;
using Fenlalio.CommonLibrary.AppFabric.Mvc;
using NUnit.Framework;

namespace Fenlalio.Practices.AppFabric.Mvc.Tests
{
    /// <summary>
    /// Cache setup for the AppFabric tests: each test gets a model storage over the cache that the
    /// appSettings name (CacheServerHost, CacheServerPort, CacheName, NotificationsPollInterval),
    /// disposed after the test.
    /// </summary>
    public abstract class AppFabricBaseTest
    {
        protected AppFabricModelStorage Storage { get; private set; }

        [SetUp]
        public void SetUpCache()
        {
            var settings = ConfigurationManager.AppSettings;
            this.Storage = new AppFabricModelStorage(settings["CacheServerHost"], int.Parse(settings["CacheServerPort"]),
                settings["CacheName"], TimeSpan.Parse(settings["NotificationsPollInterval"]));
        }

        [TearDown]
        public void TearDownCache()
        {
            if (this.Storage != null)
            {
                this.Storage.Dispose();
                this.Storage = null;
            }
        }
    }
}
