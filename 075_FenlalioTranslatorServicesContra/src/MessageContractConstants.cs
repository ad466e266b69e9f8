/*
 * Builds the namespace strings for the wrapped Core operations by appending each operation name to
 * one shared base; as compile-time constants they can be used in attribute arguments.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Wrapper and body-member namespaces of the Core operations whose messages are wrapped:
    /// the Core service namespace followed by the operation name.
    /// </summary>
    public static class MessageContractConstants
    {
        /// <summary>
        /// Every constant below is built from this base, so changing it changes all seven; callers
        /// compiled against the old values keep them until they are rebuilt.
        /// </summary>
        private const string CoreNamespace = "http://www.vendor.example/translator/Core/";

        /// <summary>
        /// The base already ends in a slash, so joining needs no separator: this yields the base
        /// followed by GetSentenceValue.
        /// </summary>
        public const string MessageContractNamespaceGetSentenceValue = CoreNamespace + "GetSentenceValue";
        public const string MessageContractNamespaceGetSentenceValueDataForCache = CoreNamespace + "GetSentenceValueDataForCache";
        public const string MessageContractNamespaceGetSentencesByLanguageCode = CoreNamespace + "GetSentencesByLanguageCode";
        public const string MessageContractNamespaceGetValuesByApplication = CoreNamespace + "GetValuesByApplication";
        public const string MessageContractNamespaceGetValuesByGroup = CoreNamespace + "GetValuesByGroup";
        public const string MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks = CoreNamespace + "GetVerifiedLanguageForActivationOrFallbacks";
        public const string MessageContractNamespaceGetVerticalCodesByLanguageIds = CoreNamespace + "GetVerticalCodesByLanguageIds";
    }
}
