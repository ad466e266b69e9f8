/*
 * Caches the file-base configuration records returned by the common service's get-all call, behind
 * a lazily created singleton. WarmUp fetches every record and adds each one under the empty-string
 * key. Get() with no argument reads that same key. AddInternal runs WarmUp and then returns the
 * value of the first entry that GetAll yields, so filling any key goes through a full reload.
 * GetFullInfo summarises each cached key with its file size limit.
 */
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Web;
using log4net;

namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    public class FileBaseConfigurationsCache : Cache<System.String, FileBaseConfigurationsDataContract>
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards; the constructor is private,
        /// so this property is the only way to get an instance.
        /// </summary>
        private static FileBaseConfigurationsCache _instance = null;
        public static FileBaseConfigurationsCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FileBaseConfigurationsCache();
                }
                return _instance;
            }
        }

        private FileBaseConfigurationsCache()
        { }

        /// <summary>
        /// Gets the FileBaseConfigurationsDataContract
        /// </summary>
        public FileBaseConfigurationsDataContract Get()
        {
            // WarmUp stores its records under the empty key, so this reads the slot that WarmUp
            // fills.
            return Get("");
        }

        protected override FileBaseConfigurationsDataContract AddInternal(System.String key)
        {
            WarmUp();

            // If the cache is still empty after WarmUp, for example because the service returned
            // no items, First throws InvalidOperationException.
            return GetAll().First().Value;
        }

        /// <summary>
        /// Loads the cache with all the entries that exist on the DB
        /// </summary>
        public override void WarmUp()
        {
            FileBaseConfigurationsGetAllResponseMessage response = null;
            using (CommonServiceClient client = new CommonServiceClient())
            {
                FileBaseConfigurationsGetAllRequestMessage request = new FileBaseConfigurationsGetAllRequestMessage(UserContext.CurrentUserContext);

                response = client.FileBaseConfigurationsGetAll(request);
            }
            // A null or empty query result leaves the cache as it was.
            if (response.QueryResult != null && response.QueryResult.Count > 0)
            {
                foreach (FileBaseConfigurationsDataContract item in response.QueryResult.Items)
                {
                    Add("", item);
                }
            }
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> fileFormats = new ConcurrentDictionary<string, string>();

            Dictionary<string, FileBaseConfigurationsDataContract> allConfigurations = GetAll();

            foreach (string key in allConfigurations.Keys)
            {
                // A cached record with a limit of 10 yields "MaxAllowedFileSizeInMegaBytes: 10"
                // under its key.
                fileFormats.TryAdd(key, string.Format("MaxAllowedFileSizeInMegaBytes: {0}", allConfigurations[key].MaxAllowedFileSizeInMegaBytes));
            }

            return new Dictionary<string, string>(fileFormats);
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
