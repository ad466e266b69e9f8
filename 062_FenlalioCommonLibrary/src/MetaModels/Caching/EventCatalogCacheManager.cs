/*
 * Loads the catalog event file named in configuration into a CatalogEventProvider held by the
 * shared Cache instance, and reports per-key event counts for inspection. Instance creates the
 * manager on first access and reuses it afterwards.
 */
using Fenlalio.CommonLibrary.CatalogEvents;
using Fenlalio.CommonLibrary.Caching;

using System.IO;
using System.Linq;
using System.Configuration;
using System.Collections.Concurrent;

namespace Fenlalio.CommonLibrary.MetaModels.Caching
{
    public class EventCatalogCacheManager : Cache<string, CatalogEventProvider>
    {
        public EventCatalogCacheManager()
        {
        }

        private static EventCatalogCacheManager _instance = null;
        public static EventCatalogCacheManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new EventCatalogCacheManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// The key plays no part in locating the file. Every key gets a provider built from the
        /// first file in ResourcesFolder that matches the CatalogEventFile pattern, searched only
        /// at the top level. If nothing matches, First throws InvalidOperationException.
        /// </summary>
        protected override CatalogEventProvider AddInternal(string key)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];
            string catalogEventFile = ConfigurationManager.AppSettings["CatalogEventFile"];

            var files = Directory.EnumerateFiles(folder, catalogEventFile, SearchOption.TopDirectoryOnly);

            return new CatalogEventProvider(CatalogEvents.CatalogEvents.Deserialize(files.First()));
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            var info = new ConcurrentDictionary<string, string>();

            var catalogEvents = GetAll();

            foreach(var key in catalogEvents.Keys)
            {
                // A null list is reported as a count of 0 rather than failing, e.g.
                // "ProcedureEvents.Count: 3, TaskEvents.Count: 0".
                info.TryAdd(key, $"ProcedureEvents.Count: {(catalogEvents[key].ProcedureEvents != null ? catalogEvents[key].ProcedureEvents.Count.ToString() : "0")}, TaskEvents.Count: {(catalogEvents[key].TaskEvents != null ? catalogEvents[key].TaskEvents.Count.ToString() : "0")}");
            }

            return new System.Collections.Generic.Dictionary<string, string>(info);
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
