/*
 * Caches parsed email CSS per skin, under a key built from a fixed prefix and the skin code. The
 * single instance, created on first use of Instance, stores the default CSS file at construction.
 * When a skin's entry is built, its Styles.css is read from the configured skin folder if that
 * file exists.
 */
using System;
using System.Configuration;
using System.IO;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.EntitiesBase.Caching
{
    public class EmailHelperCssCacheManager : Cache<string, EmailCssHelper>
    {
        private const string EmailCssHelperCacheManagerKey = "EmailCssHelper";
        private const string DefaultCss = "DefaultCss";
        private static EmailHelperCssCacheManager _instance = null;

        public static EmailHelperCssCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EmailHelperCssCacheManager();
                }

                return _instance;
            }
        }

        private EmailHelperCssCacheManager()
        {
            this.WarmUp();
        }

        public string GetCss(string SkinCode)
        {
            string virtualPath = String.Empty;
            // For skin code "Blue" this gives the DefaultSkinPath value followed by
            // "Skins\Blue\Static\Styles.css". The setting needs a trailing separator.
            string email = $@"{ConfigurationManager.AppSettings["DefaultSkinPath"]}Skins\{SkinCode}\Static\Styles.css";
            if (File.Exists(email))
            {
                virtualPath = email;
            }

            return virtualPath;
        }


        protected override EmailCssHelper AddInternal(string Key)
        {
            EmailCssHelper result = new EmailCssHelper();
            // The key must contain a colon, or indexing [1] throws. The skin code is the text
            // after the first colon, up to any next colon.
            string SkinCode = Key.Split(':')[1];
            string CssPath = GetCss(SkinCode);
            if (!String.IsNullOrEmpty(CssPath))
            {
                result.ReadCSSFile(CssPath);
                return result;
            }
            // With no CSS file for the skin, null is the result.
            return null;
        }

        public EmailCssHelper Get(string SkinCode, string version, string norm)
        {
            // The cache key is built from SkinCode alone.
            string cacheKey = CacheKeyHelper.GetKey(EmailCssHelperCacheManagerKey, SkinCode);
            EmailCssHelper result = this.Get(cacheKey);
            return result;
        }

        public override void WarmUp()
        {
            EmailCssHelper result = new EmailCssHelper();
            result.ReadCSSFile(ConfigurationManager.AppSettings["DefaultCssPath"]);
            var key = CacheKeyHelper.GetKey(EmailCssHelperCacheManagerKey, DefaultCss);
            base.Add(key, result);
        }
    }
}
