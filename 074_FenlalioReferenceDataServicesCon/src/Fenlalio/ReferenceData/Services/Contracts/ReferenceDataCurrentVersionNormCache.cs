using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts
{
    /// <summary>
    /// Production implementation of a Memory Type Cache BLL type
    /// </summary>
    public class ReferenceDataCurrentVersionNormCache : Cache<string, ReferenceDataVersionDataContract>
    {
        #region Singleton

        /// <summary>
        /// One lock guards both singleton creation and warm-up, so a warm-up never runs alongside
        /// instance creation on another thread.
        /// </summary>
        private static object lockObj = new object();

        private static ReferenceDataCurrentVersionNormCache _instance = null;

        /// <summary>
        /// Gets BLL type singleton instance.
        /// </summary>
        public new static ReferenceDataCurrentVersionNormCache Instance
        {
            get
            {
                // First check avoids taking the lock once the instance exists; the second check
                // inside stops two threads from both creating one.
                if (_instance == null)
                {
                    lock (lockObj)
                    { 
                        if (_instance == null)
                        {
                            // The constructor calls the service to warm up, so the first Instance
                            // access blocks on a network call and throws if that call fails.
                            _instance = new ReferenceDataCurrentVersionNormCache();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion 

        /// <summary>
        /// Static, so it tracks warm-up for the single instance.
        /// </summary>
        private static bool warmUpDone = false;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReferenceDataCurrentVersionNormCache class. Local constructor so only the Singleton can instantiate it.
        /// </summary>
        private ReferenceDataCurrentVersionNormCache()
            : base()
        {
            // Fills the cache eagerly at construction, so entries are present before the first
            // lookup.
            WarmUp();
        }
        #endregion 


        public override void ClearCache()
        {
            base.ClearCache();
            // Reset before WarmUp, or the guard would skip reloading and leave the cache empty
            // after clearing.
            warmUpDone = false;
            WarmUp();
        }

        /// <summary>
        /// Loads a single reference data version entry through Service Client.
        /// </summary>
        protected override ReferenceDataVersionDataContract AddInternal(string key)
        {
            // Disposing closes the channel after the one call.
            using (Core.CoreServiceClient client = new Core.CoreServiceClient())
            {
                var msg = new Core.GetReferenceDataVersionRequestMessage(CommonLibrary.Common.Utils.GetCurrentUserContext());
                // The key is sent as the reference-data name as is, so a key built with a category
                // suffix goes to the service with that suffix.
                msg.ReferenceDataName = key;
                var queryResult = client.GetReferenceDataVersion(msg);
                // A missing result or item list yields null instead of an exception.
                if (queryResult.QueryResult == null || queryResult.QueryResult.Items == null)
                {
                    return null;
                }
                // Only the first returned entry is cached; an empty item list yields null.
                return queryResult.QueryResult.Items.FirstOrDefault();
            }
        }

        /// <summary>
        /// Method that warms up the reference data version Memory Type Cache through Service Client.
        /// </summary>
        public override void WarmUp()
        {
            // Checked again inside the lock so concurrent callers load the versions only once.
            if (!warmUpDone)
            {
                lock (lockObj)
                {
                    if (!warmUpDone)
                    {

                        using (Core.CoreServiceClient client = new Core.CoreServiceClient())
                        {
                            // Instantiate Request Message
                            Core.ReferenceDataVersionGetAllRequestMessage msg = new Core.ReferenceDataVersionGetAllRequestMessage(CommonLibrary.Common.Utils.GetCurrentUserContext());

                            // Call service method for warming up Memory Type Cache
                            Core.ReferenceDataVersionGetAllResponseMessage response = client.ReferenceDataVersionGetAll(msg);

                            // If service method returns successfully...
                            if (response != null)
                            {
                                // A null or empty result still ends with warmUpDone true, so an
                                // empty cache is not reloaded until ClearCache.
                                if (response.QueryResult != null && response.QueryResult.Count > 0)
                                {
                                    foreach (ReferenceDataVersionDataContract item in response.QueryResult.Items)
                                    {
                                        // Keys append the category code when there is one.
                                        // Example: name "TimeZone" with category "A" gives key
                                        // "TimeZoneA"; without a category the key is "TimeZone".
                                        string cacheKey = item.CategoryTypeCode != null ? item.ReferenceDataName + item.CategoryTypeCode : item.ReferenceDataName;
                                        Add(cacheKey, item);
                                    }
                                }
                            }
                        }

                        // Set even when the response was null; an exception from the call leaves
                        // it false so the next WarmUp retries.
                        warmUpDone = true;
                    }
                }
            }
        }


        public override Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> oDictionary = new Dictionary<string, string>();
            Dictionary<string, ReferenceDataVersionDataContract> all = GetAll();
            foreach (string key in all.Keys)
            {
                // Each key maps to a readable summary of name, version and norm.
                oDictionary.Add(key, string.Format("Code: {0}, Version: {1}, Norm:{2}", all[key].ReferenceDataName, all[key].Version, all[key].Norm));

            }

            return oDictionary;
        }

        public override void RemoveSingleEntry(string key)
        {
            // Drops only this key; the next lookup loads it again through AddInternal.
            Remove(key);
        }


    }
}
