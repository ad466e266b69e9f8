/*
 * Value node holding a ContentItemSearchOrderParamDataContract enum value, with == and !=
 * operators that compare it to an enum member given as a string.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemSearchOrderParamValueNode : MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<ContentItemSearchOrderParamDataContract>
    {
        public ContentItemSearchOrderParamValueNode()
        {
        }

        public ContentItemSearchOrderParamValueNode(ContentItemSearchOrderParamDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// True when both sides are empty (null node, node without a value, or blank string), or
        /// when v2 parses to the held value. Because null converts to string, node == null also
        /// resolves here and is true for a node that has no value.
        /// </summary>
        public static bool operator ==(ContentItemSearchOrderParamValueNode v1, string v2)
        {
            // ReferenceEquals is needed because v1 == null inside this operator would select this
            // same operator again and recurse without end.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                // Enum.Parse is case-sensitive and throws for a string that names no member, so
                // such input raises an exception rather than returning false.
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((ContentItemSearchOrderParamDataContract) Enum.Parse(typeof (ContentItemSearchOrderParamDataContract), v2));
            }

            return string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(ContentItemSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((ContentItemSearchOrderParamDataContract) Enum.Parse(typeof (ContentItemSearchOrderParamDataContract), v2));
            }

            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object equality stays as the base defines it; only comparisons with a string use the
        /// operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
