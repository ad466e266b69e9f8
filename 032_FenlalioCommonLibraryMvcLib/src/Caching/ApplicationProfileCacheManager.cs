/*
 * Caches ApplicationProfileDefinition objects by key, loading each one on a miss from a
 * '{key}.appProfile' file in the folder named by the ResourcesFolder app setting, and exposes one
 * shared instance through Instance.
 */
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public class ApplicationProfileCacheManager : Cache<string, ApplicationProfileDefinition>
    {
        private static ApplicationProfileCacheManager _instance;

        /// <summary>
        /// Created on first read and reused on every later read; nothing in this class resets it.
        /// </summary>
        public static ApplicationProfileCacheManager Instance { get {
                if (_instance == null)
                {
                    _instance = new ApplicationProfileCacheManager();
                }

                return _instance;
            }
                }

        protected override ApplicationProfileDefinition AddInternal(string key)
        {
            string path = ConfigurationManager.AppSettings["ResourcesFolder"];
            // Only the top folder is searched, and the key goes into the file pattern as given;
            // with no matching file, First throws InvalidOperationException.
            var list = Directory.EnumerateFiles(path, string.Format("{0}.appProfile", key), SearchOption.TopDirectoryOnly);
            return ApplicationProfileDefinition.Deserialize(list.First());
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> returning = new ConcurrentDictionary<string, string>();
            var thmList = GetAll();

            foreach (var key in thmList.Keys)
            {
                // Each cached entry becomes one line of the form 'Name: {Name}, FallbackLabel:
                // {FallbackLabel}' under its own key.
                returning.TryAdd(key, string.Format("Name: {0}, FallbackLabel: {1}", thmList[key].Name, thmList[key].FallbackLabel));
            }

            return new System.Collections.Generic.Dictionary<string, string>(returning);
        }
    }
}
