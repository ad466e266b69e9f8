// Get-CacheItems (003's ListCacheItems cmdlet) as PowerShell runs it: parameters set, then
// BeginProcessing and EndProcessing; what it writes to the pipeline is shown on the console.
// The items are put in the cache by another client of the same cache server and cache name.
using System;
using System.IO;
using Fenlalio.CommonLibrary.AppFabric;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.AppFabric.Tests
{
    [TestFixture]
    public class ListCacheItemsTests
    {
        // CacheServerPort is left out: the cmdlet's default port (22233) must reach the same cache.
        [Test]
        public void ListsTheKeysOfTheCacheOnTheServer()
        {
            string cacheName = "Cache-" + Guid.NewGuid().ToString("N");
            using (var factory = AppFabricHelper.CreateDataCacheFactory("cachehost", 22233))
            {
                var cache = factory.GetCache(cacheName);
                cache.Add("offer-1", new byte[] { 1 });
                cache.Add("offer-2", "two");
            }

            var cmdlet = new PipelineHost { CacheServerHost = "cachehost", CacheName = cacheName };
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { cmdlet.Run(); }
            finally { Console.SetOut(console); }

            Assert.AreEqual("\t-offer-1" + Environment.NewLine + "\t-offer-2" + Environment.NewLine, output.ToString());
        }

        private class PipelineHost : ListCacheItems
        {
            public void Run()
            {
                BeginProcessing();
                EndProcessing();
            }
        }
    }
}
