/*
 * Value node holding an optional DynamicPageNameDataContract enum value, with operators that
 * compare it against a member name given as a string, plus a collection type of such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models

{
    [Serializable]
    public class DynamicPageNameValueNode : EnumValueNodeBase<DynamicPageNameDataContract>
    {
        public DynamicPageNameValueNode() : base() { }

        public DynamicPageNameValueNode(DynamicPageNameDataContract value) : base(value) { }

        /// <summary>
        /// A set value is compared with the parsed string, so a node holding member X equals "X". A
        /// null node, or one with no value, equals only a null, empty or whitespace string.
        /// </summary>
        public static bool operator ==(DynamicPageNameValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a string that
                // is neither a member name nor a number, rather than returning false.
                if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((DynamicPageNameDataContract) Enum.Parse(typeof(DynamicPageNameDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Exact negation of == in every case, including the blank-string and null-node branches.
        /// </summary>
        public static bool operator !=(DynamicPageNameValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((DynamicPageNameDataContract) Enum.Parse(typeof(DynamicPageNameDataContract), v2));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour, and the string operators play no part in
        /// object equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class DynamicPageNameValueNodeCollection : PrimitiveValueNodeCollectionBase<DynamicPageNameValueNode, DynamicPageNameDataContract?>
    {
    }
}
