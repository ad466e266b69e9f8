/*
 * Wraps the SHA2TypeDataContract enum in a serializable value node and lets it be compared with a
 * member name given as a string. Both operators treat a null node, or a node without a value, as
 * equal only to a null, empty or whitespace string. Otherwise the string is parsed with
 * Enum.Parse, and an unknown name throws instead of comparing unequal. Equals and GetHashCode
 * defer to the base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Used for storing the hashing algorithm used in uploading a document.
    /// </summary>
    [Serializable]
    public class SHA2TypeValueNode : EnumValueNodeBase<SHA2TypeDataContract>
    {

        public SHA2TypeValueNode()
        {
        }

        public SHA2TypeValueNode(SHA2TypeDataContract value) : base(value)
        {
        }

        public static bool operator ==(SHA2TypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // This Enum.Parse overload is case-sensitive, so a name that differs from the
                    // member only in letter case throws ArgumentException instead of returning
                    // false.
                    return v1.Value.Value.Equals((SHA2TypeDataContract)Enum.Parse(typeof(SHA2TypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        public static bool operator !=(SHA2TypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SHA2TypeDataContract)Enum.Parse(typeof(SHA2TypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }

            // With no node value, != is true only for a non-blank string, so in every branch it
            // returns the exact negation of ==.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Used for comparison.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Used for comparison.
        /// </summary>
        /// <returns>Is same type.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class SHA2TypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SHA2TypeValueNode, Nullable<SHA2TypeDataContract>>
    {

        public SHA2TypeValueNodeCollection()
        {
        }
    }
}
