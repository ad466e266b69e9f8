using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// A reference data code at one version; two are equal when both code and version are.
    /// </summary>
    [Serializable]
    public class CodeVersion : IEquatable<CodeVersion>
    {
        public string Code { get; set; }

        public string Version { get; set; }

        public bool Equals(CodeVersion other)
        {
            return other != null && string.Equals(Code, other.Code) && string.Equals(Version, other.Version);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CodeVersion);
        }

        public override int GetHashCode()
        {
            return (Code ?? string.Empty).GetHashCode() ^ (Version ?? string.Empty).GetHashCode();
        }
    }
}
