/*
 * A value node for ReceiptEventDataContract that can be compared with an enum name given as a
 * string, together with a collection of such nodes that holds nullable values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ReceiptEventValueNode : EnumValueNodeBase<ReceiptEventDataContract>
    {
        public ReceiptEventValueNode()
        {
        }

        public ReceiptEventValueNode(ReceiptEventDataContract value)
            : base(value)
        {
        }


        /// <summary>
        /// A null node, or a node with no value, equals only a null, empty or whitespace string.
        /// Otherwise the string goes to Enum.Parse, which is case-sensitive, also accepts numeric
        /// text and throws on a name it doesn't know. For example, an empty node == " " is true,
        /// but a node holding a value == "" is false.
        /// </summary>
        public static bool operator ==(ReceiptEventValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ReceiptEventDataContract)System.Enum.Parse(typeof(ReceiptEventDataContract), v2));
                }
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives the exact negation of == in each case, including the same throw from Enum.Parse
        /// when the string isn't a valid name.
        /// </summary>
        public static bool operator !=(ReceiptEventValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ReceiptEventDataContract)System.Enum.Parse(typeof(ReceiptEventDataContract), v2));
                }
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides only pass through to the base. C# expects them whenever == and != are
        /// defined, and Equals(object) does not use the string comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class ReceiptEventValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceiptEventValueNode, ReceiptEventDataContract?>
    {
        public ReceiptEventValueNodeCollection()
        {
        }
    }
}
