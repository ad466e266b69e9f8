/*
 * Builds and caches, per key, the meta tags of a skin, writing one tag for each entry that
 * SkinHelper.GetMetaTags returns and joining them into one string.
 */
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public class SkinMetaTagsCacheManager : Fenlalio.CommonLibrary.Caching.Cache<string, string>
    {
        /// <summary>
        /// Each tag starts on a new line.
        /// </summary>
        private const string FormatMetaTag = "\n<meta name=\"{0}\" content=\"{1}\" />";

        private static SkinMetaTagsCacheManager _instance;
        public static SkinMetaTagsCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SkinMetaTagsCacheManager();
                }
                return _instance;
            }
        }
        private SkinMetaTagsCacheManager()
        {

        }

        protected override string AddInternal(string key)
        {
            // The key needs at least four colon-separated segments, or reading segment 3 throws.
            // Only procTeamTypeCode in segment 1 and the company code in segment 3 drive the
            // lookup. For "k:T1:x:C9" the tags come from T1 and company C9.
            string[] replacementInfos = key.Split(':');
            string cacheKey = replacementInfos[0];
            string procTeamTypeCode = replacementInfos[1];
            string docTax = replacementInfos[2];
            string companyCode = replacementInfos[3];

            List<SkinMetaTag> metaTags = SkinHelper.GetMetaTags(procTeamTypeCode, companyCode);
            StringBuilder outputTags = new StringBuilder();
            foreach (SkinMetaTag tag in metaTags)
            {
                outputTags.Append( FormatMetaTag.FormatWith( tag.Name, tag.Content));
            }
            // An empty list from the helper gives an empty string.
            return outputTags.ToString();
        }

        //*************** CACHE  **************//

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            return new System.Collections.Generic.Dictionary<string, string>(GetAll());
        }
    }

}
