/*
 * Stores a SignatureHashTypeDataContract enum value in a serializable tree value node and compares
 * it against a member name supplied as a string. If the node is null or holds no value, it matches
 * only a null, empty or whitespace string. Otherwise a blank string compares unequal, and any
 * other string is parsed with Enum.Parse before the values are compared. Hashing and object
 * equality come unchanged from EnumValueNodeBase.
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
    public class SignatureHashTypeValueNode : EnumValueNodeBase<SignatureHashTypeDataContract>
    {

        public SignatureHashTypeValueNode()
        {
        }

        public SignatureHashTypeValueNode(SignatureHashTypeDataContract value) : base(value)
        {
        }

        public static bool operator ==(SignatureHashTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws for a string that names no member, and it is
                    // case-sensitive here, so callers must pass the exact member name.
                    return v1.Value.Value.Equals((SignatureHashTypeDataContract)Enum.Parse(typeof(SignatureHashTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        public static bool operator !=(SignatureHashTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SignatureHashTypeDataContract)Enum.Parse(typeof(SignatureHashTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }

            // This branch is reached only when the node or its value is missing, and then != is
            // true only for a non-blank string. For example, a null node with "" gives false,
            // matching == returning true.
            if (!String.IsNullOrWhiteSpace(v2))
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

    /// <summary>
    /// Collection of these nodes, declared with Nullable&lt;SignatureHashTypeDataContract&gt; as
    /// its primitive value type.
    /// </summary>
    [Serializable]
    public class SignatureHashTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SignatureHashTypeValueNode, Nullable<SignatureHashTypeDataContract>>
    {

        public SignatureHashTypeValueNodeCollection()
        {
        }
    }
}
