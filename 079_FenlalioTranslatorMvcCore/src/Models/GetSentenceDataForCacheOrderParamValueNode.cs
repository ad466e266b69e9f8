namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Services.Contracts.Core;
    
    /// <summary>
    /// Represents the get sentence data for cache order param value node.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetSentenceDataForCacheOrderParamValueNode : EnumValueNodeBase<GetSentenceDataForCacheOrderParamDataContract>
    {
        public GetSentenceDataForCacheOrderParamValueNode()
        {
        }

        public GetSentenceDataForCacheOrderParamValueNode(GetSentenceDataForCacheOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Operator controls node value equals specified value
        /// </summary>
        /// <param name="v1">
        /// The node to compare
        /// </param>
        /// <param name="v2">
        /// The value to compare
        /// </param>
        /// <returns>True if values are equal</returns>
        public static bool operator ==(GetSentenceDataForCacheOrderParamValueNode v1, string v2)
        {
            // The cast to object keeps this null check from calling this overloaded operator
            // again.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // When the node holds a value, a blank or whitespace string never matches it.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // The string is parsed as an enum member name with case-sensitive
                        // matching. Text that names no member makes Enum.Parse throw an
                        // ArgumentException instead of returning false.
                        return ((v1 as ValueNodeBase<GetSentenceDataForCacheOrderParamDataContract?, INode>).Value.Value)
                            .Equals((GetSentenceDataForCacheOrderParamDataContract)System.Enum.Parse(typeof(GetSentenceDataForCacheOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // A null node, or a node without a value, counts as equal to a blank string. For
            // example, both (null, "") and (node with no value, "  ") give true, while (null, "X")
            // gives false.
            if (string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Operator controls node value not equals specified value
        /// </summary>
        /// <param name="v1">
        /// The node to compare
        /// </param>
        /// <param name="v2">
        /// The value to compare
        /// </param>
        /// <returns>False if values are equal</returns>
        public static bool operator !=(GetSentenceDataForCacheOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as in ==, negated. Unknown names throw here as well.
                        return !((v1 as ValueNodeBase<GetSentenceDataForCacheOrderParamDataContract?, INode>).Value.Value)
                            .Equals((GetSentenceDataForCacheOrderParamDataContract)System.Enum.Parse(typeof(GetSentenceDataForCacheOrderParamDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // Mirrors ==: when there is no node or no value, the result is not-equal only for
            // non-blank text.
            if (!string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        public override int GetHashCode()
        {
            // Overridden only because the class defines == and !=. The result comes from the base,
            // since these operators compare against strings, not against nodes.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.
        /// </summary>        
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Represents the get sentence data for cache order param value node collection.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GetSentenceDataForCacheOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetSentenceDataForCacheOrderParamValueNode, GetSentenceDataForCacheOrderParamDataContract?>
    {
    }
}
