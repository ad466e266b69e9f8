/*
 * Keeps ServiceMapping objects per ServiceMappingType, each loaded from the configured product
 * portal mapping file, behind a shared Instance created on first access. It also summarizes
 * entries and removes them by their key names.
 */
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;

using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.Collections.Concurrent;

namespace Fenlalio.CommonLibrary.MetaModels.Caching
{
    public class ServiceMappingCacheManager : Cache<ServiceMappingType, ServiceMapping>
    {
        private static ServiceMappingCacheManager _instance = null;
        public static ServiceMappingCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ServiceMappingCacheManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// The type key does not select the file. The first top-level match in ResourcesFolder for
        /// the ProductPortalMappingFile pattern is deserialized, and First throws
        /// InvalidOperationException when none exists.
        /// </summary>
        protected override ServiceMapping AddInternal(ServiceMappingType type)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];
            string productPortalMappingFile = ConfigurationManager.AppSettings["ProductPortalMappingFile"];

            var files = Directory.EnumerateFiles(folder, productPortalMappingFile, SearchOption.TopDirectoryOnly);

            return ServiceMapping.Deserialize(files.First());
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            var info = new ConcurrentDictionary<string, string>();

            var serviceMappings = GetAll();

            foreach (var key in serviceMappings.Keys)
            {
                // Keys are written as enum names so RemoveSingleEntry can parse them back; a null
                // ProductsMapping is shown as 0.
                info.TryAdd(key.ToString(), $"ProductsMapping.Count: {(serviceMappings[key].ProductsMapping != null ? serviceMappings[key].ProductsMapping.Count.ToString() : "0")}");
            }

            return new System.Collections.Generic.Dictionary<string, string>(info);
        }

        public override void RemoveSingleEntry(string key)
        {
            // Enum.Parse throws ArgumentException for a string that is neither a member name nor a
            // number.
            Remove((ServiceMappingType)Enum.Parse(typeof(ServiceMappingType), key));
        }
    }
}
