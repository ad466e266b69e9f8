/*
 * Base for the localized sentence service. It skips the subclass lookup when no code is given and
 * returns the caller's default instead.
 */
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.Services
{
    public abstract class ResourceServiceBase : IResourceService
    {
        public static IResourceService Instance
        {
            get
            {
                return ServiceLocator.GetService<IResourceService>();
            }
        }

        #region IResourceService Members

        /// <summary>
        /// A null or empty code returns defaultSentence unchanged. Otherwise the subclass decides
        /// what to return and receives the default.
        /// </summary>
        public string GetGlobalSentenceValue(string sentenceCode, string defaultSentence)
        {
            if (!string.IsNullOrEmpty(sentenceCode)) {
                return GetGlobalSentenceValueInternal(sentenceCode, defaultSentence);
            }

            return defaultSentence;
        }

        protected abstract string GetGlobalSentenceValueInternal(string sentenceCode, string defaultSentence);

        #endregion
    }
}
