/*
 * Brace markers placed around GUID text.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
public sealed class IdentifierConstants
    {
        public const string GUID_PREFIX = "{";
        public const string GUID_SUFFIX = "}";
        /// <summary>
        /// Starts with GUID_PREFIX, so a prefix check must test this longer marker first to tell
        /// the two apart.
        /// </summary>
        public const string GUID_EL_PREFIX = "{-";
    }
}
