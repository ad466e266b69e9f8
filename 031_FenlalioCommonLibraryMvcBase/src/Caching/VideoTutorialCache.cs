using Fenlalio.CommonLibrary.Caching;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Videotutorial;

namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    /// <summary>
    /// Represents a cache that holds video tutorials per page, portal and language.
    /// </summary>
    public class VideoTutorialCache : Cache<string, VideoTutorialDataContract>
    {
        private static VideoTutorialCache _instance;

        /// <summary>
        /// Gets the video tutorial cache instance
        /// </summary>
        /// <value>The instance.</value>
        public static VideoTutorialCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new VideoTutorialCache();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="VideoTutorialCache"/> class from being created.
        /// </summary>
        private VideoTutorialCache()
        {
        }

        /// <summary>
        /// Return key that will be used to get data from cache. It is build from pageId and portalCode.
        /// </summary>
        /// <param name="pageId">The page id.</param>
        /// <param name="portalCode">The portal code.</param>
        /// <returns>Composite key.</returns>
        public string GetAcknowledgeKey(string pageId, string portalCode)
        {
            // The language part is passed as null, unlike the three-part keys built by Get and
            // WarmUp.
            return CacheKeyHelper.GetKey(pageId, portalCode, null);
        }

        protected override VideoTutorialDataContract AddInternal(string key)
        {
            string pageId, portalCode, language;

            // Parts are read as page id, portal code, language, the same order Get passes to
            // GetKey.
            CacheKeyHelper.GetKeyPart(key, out pageId, out portalCode, out language);

            using (VideotutorialServiceClient videotutorialServiceClient = new VideotutorialServiceClient())
            {
                VideoTutorialToShowSearchRequestMessage requestMessage = new VideoTutorialToShowSearchRequestMessage(UserContext.CurrentUserContext);
                VideoTutorialToShowSearchQueryParametersDataContract searchRequestParameters = new VideoTutorialToShowSearchQueryParametersDataContract();
                searchRequestParameters.PageId = pageId;
                // The portal code from the key is turned into a portal through PortalCache before
                // the search.
                searchRequestParameters.Portal = PortalCache.Instance.Get(portalCode);
                searchRequestParameters.Language = language;
                // Asks for the window from index 1 to 2; only the first returned item is kept.
                searchRequestParameters.StartIdx = 1;
                searchRequestParameters.EndIdx = 2;
                requestMessage.QueryParameters = searchRequestParameters;

                VideoTutorialToShowSearchResponseMessage responseMessage = videotutorialServiceClient.VideoTutorialToShowSearch(requestMessage);

                // With no query result or an empty item list, the method returns null for this
                // key.
                if (responseMessage.QueryResult != null && responseMessage.QueryResult.Items.Count > 0)
                {
                    return responseMessage.QueryResult.Items[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Load values into cache at start-up.
        /// </summary>
        public override void WarmUp()
        {
            using (VideotutorialServiceClient videoTutorialServiceClient = new VideotutorialServiceClient())
            {
                bool hasMoreEntities = true;
                long start = 1;
                // Chunking: start 1 and 30 per chunk give EndIdx 31 on the first request, then
                // start 31 and EndIdx 61, and so on.
                long entityCount = 30;
                // Warm-up builds its messages from this request info rather than
                // UserContext.CurrentUserContext, which AddInternal uses.
                RequestMessageInfo requestMessageInfo = IRequestCallerFactory.GetRequestMessageInfo();

                //loads resources in chunks of 30 entities because there could be a lot of tutorials
                while (hasMoreEntities)
                {
                    VideoTutorialToShowSearchRequestMessage requestMessage = new VideoTutorialToShowSearchRequestMessage(requestMessageInfo);
                    VideoTutorialToShowSearchQueryParametersDataContract searchRequestParameters = new VideoTutorialToShowSearchQueryParametersDataContract();
                    searchRequestParameters.StartIdx = start;
                    searchRequestParameters.EndIdx = start + entityCount;
                    requestMessage.QueryParameters = searchRequestParameters;

                    VideoTutorialToShowSearchResponseMessage responseMessage = videoTutorialServiceClient.VideoTutorialToShowSearch(requestMessage);
                    if (responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null)
                    {
                        foreach (VideoTutorialDataContract acknowledgeDataContracd in responseMessage.QueryResult.Items)
                        {
                            foreach (long portalCode in acknowledgeDataContracd.PortalsIds.ExistingAggregationIds)
                            {
                                // Keys use each portal the tutorial is assigned to with the tutorial's page
                                // and language, in the parts order Get uses.
                                string key = CacheKeyHelper.GetKey(acknowledgeDataContracd.PageId, portalCode.ToString(), acknowledgeDataContracd.LanguageCode);
                                base.Add(key, acknowledgeDataContracd);
                            }
                        }

                        start = start + entityCount;
                        // Paging continues only while the service reports more entities.
                        hasMoreEntities = responseMessage.QueryResult.HasMoreEntities;
                    }
                    else
                    {
                        // A missing result or item list ends the loop, so an empty service leaves
                        // the cache unfilled.
                        hasMoreEntities = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets value from cache for given pageId, portalCode and language.
        /// </summary>
        /// <param name="pageId"></param>
        /// <param name="portalCode"></param>
        /// <param name="languageCode"></param>
        /// <returns>Video tutorial for a specific language.</returns>
        public VideoTutorialDataContract Get(string pageId, string portalCode, string languageCode)
        {
            string key = CacheKeyHelper.GetKey(pageId, portalCode, languageCode);
            return base.Get(key);
        }

        /// <summary>
        /// Builds a readable summary per cached key for diagnostics.
        /// </summary>
        public override Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> info = new ConcurrentDictionary<string, string>();

            Dictionary<string, VideoTutorialDataContract> cachedValues = GetAll();
            foreach (string key in cachedValues.Keys)
            {
                // A key cached without a tutorial (null) is still listed, with empty fields.
                info.TryAdd(key, cachedValues[key] == null ? "PageId: , Lang: , PublishingCode:" : string.Format("PageId: {0}, Lang: {1}, PublishingCode:{2}", cachedValues[key].PageId, cachedValues[key].LanguageCode, cachedValues[key].PublishingCode));
            }

            return new Dictionary<string, string>(info);
        }

        /// <summary>
        /// Custom method to be called on demand for removing a single key (not decomposed into separate parts)
        /// </summary>
        public override void RemoveSingleEntry(string key)
        {
            // The key is removed as given, without splitting it into parts.
            Remove(key);
        }
    }
}
