/*
 * Wraps the sort option for message template searches in a tree value node, used by the search
 * parameters model's OrderParam, and adds comparison with an enum name given as a string. A null
 * node or a node without a value counts as equal to a null, empty or whitespace string, and !=
 * always returns the opposite of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageTemplateIndexedSearchOrderParamValueNode : EnumValueNodeBase<MessageTemplateIndexedSearchOrderParamDataContract>
    {
        public MessageTemplateIndexedSearchOrderParamValueNode() : base() { }
        public MessageTemplateIndexedSearchOrderParamValueNode(MessageTemplateIndexedSearchOrderParamDataContract value) : base(value) { }


        /// <summary>
        /// Enum.Parse is case sensitive and throws for text that is not a member name, so unknown
        /// input raises an exception instead of yielding false; a blank string short-circuits
        /// before parsing.
        /// </summary>
        public static bool operator ==(MessageTemplateIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The null-conditional check treats a null node the same as a node whose value is
            // null.
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((MessageTemplateIndexedSearchOrderParamDataContract)Enum.Parse(typeof(MessageTemplateIndexedSearchOrderParamDataContract), v2));
                }
                return false;
            }
            else
            {
                // Both sides empty is the only way to reach true without parsing.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors == case by case: with a value and blank text it is true, without a value and
        /// with text it is true, and without either it is false.
        /// </summary>
        public static bool operator !=(MessageTemplateIndexedSearchOrderParamValueNode v1, string v2)
        {
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // As in ==, an unknown name throws here before any comparison is made.
                    return !v1.Value.Value.Equals((MessageTemplateIndexedSearchOrderParamDataContract)Enum.Parse(typeof(MessageTemplateIndexedSearchOrderParamDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Equality with another object and hashing stay as in the base; two order nodes compared
        /// with == fall back to reference equality since only node-to-string operators exist.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }
    }

    [Serializable]
    public class MessageTemplateIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageTemplateIndexedSearchOrderParamValueNode, MessageTemplateIndexedSearchOrderParamDataContract?> { public MessageTemplateIndexedSearchOrderParamValueNodeCollection() { } }
}
