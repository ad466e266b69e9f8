/*
 * Resolves a skin in two cache lookups. The four inputs form a key into SkinDecisionCache, which
 * yields the final skin code, and that code is then looked up in SkinCache.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Caching;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
  static public class SkinHelperMvcBase
  {
    static public SkinItem Get(string skinCode, string applicationStaticSkinCode, bool isPreLogin, string companyCode)
    {
      // isPreLogin enters the key as its "True" or "False" text.
      string cacheForSkinDecison = Fenlalio.CommonLibrary.Caching.CacheKeyHelper.GetKey(skinCode, applicationStaticSkinCode, isPreLogin.ToString(), companyCode);
      string finalSkinCode = SkinDecisionCache.Instance.Get(cacheForSkinDecison);
      SkinItem dataAsSkinDataContract = SkinCache.Instance.Get(finalSkinCode);
      return dataAsSkinDataContract;
    }
  }
}
