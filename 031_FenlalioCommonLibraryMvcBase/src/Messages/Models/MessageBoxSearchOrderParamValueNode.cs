/*
 * Enum value node for MessageBoxSearchOrderParamDataContract that can be compared directly with a
 * string holding an enum name, plus a matching collection type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageBoxSearchOrderParamValueNode : EnumValueNodeBase<MessageBoxSearchOrderParamDataContract>
    {
        public MessageBoxSearchOrderParamValueNode(): base() { }

        public MessageBoxSearchOrderParamValueNode(MessageBoxSearchOrderParamDataContract value): base(value) { }
        public static bool operator ==(MessageBoxSearchOrderParamValueNode v1, string v2)
        {
            // ReferenceEquals avoids v1 == null, which would pick this same operator (null
            // converts to string) and recurse. A set value equals a non-blank string only if
            // Enum.Parse yields the same member; Enum.Parse throws for a name it does not know.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                return (!string.IsNullOrWhiteSpace(v2)) && v1.Value.Value.Equals((MessageBoxSearchOrderParamDataContract)Enum.Parse(typeof(MessageBoxSearchOrderParamDataContract), v2));
            }

            // A null node or an unset value equals only a null, empty or whitespace string; for
            // example, an empty node == "" is true.
            return string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(MessageBoxSearchOrderParamValueNode v1, string v2)
        {
            // Exact negation of ==: a blank string differs from a set value, and an unset node
            // differs from any non-blank string.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((MessageBoxSearchOrderParamDataContract)Enum.Parse(typeof(MessageBoxSearchOrderParamDataContract), v2));
            }

            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Collection whose element value type is the nullable enum, matching the nullable Value the
    /// node carries.
    /// </summary>
    [Serializable]
    public class MessageBoxSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageBoxSearchOrderParamValueNode, MessageBoxSearchOrderParamDataContract?>
    {
       public MessageBoxSearchOrderParamValueNodeCollection() : base() { }
    }
}
