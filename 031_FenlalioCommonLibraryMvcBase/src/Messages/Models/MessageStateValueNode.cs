/*
 * Wraps the message state enum in a tree value node and lets it be compared with a string holding
 * an enum name. The two operators are exact opposites: equal when the node's value matches the
 * parsed name, or when the node or its value is null and the string is null, empty or whitespace.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [Serializable]
    public class MessageStateValueNode : EnumValueNodeBase<MessageStateDataContract>
    {
        public MessageStateValueNode() : base() { }
        public MessageStateValueNode(MessageStateDataContract value) : base(value) { }


        /// <summary>
        /// Parsing goes through Enum.Parse, which is case sensitive and throws for a name that is
        /// not a member, so a misspelt string raises rather than returning false. A node with a
        /// value compared with an empty string is false.
        /// </summary>
        public static bool operator ==(MessageStateValueNode v1, string v2)
        {
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((MessageStateDataContract)Enum.Parse(typeof(MessageStateDataContract), v2));
                }
                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the negation of == in each of the four null and empty cases, so a node without a
        /// value differs from any non-blank string.
        /// </summary>
        public static bool operator !=(MessageStateValueNode v1, string v2)
        {
            if (v1?.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((MessageStateDataContract)Enum.Parse(typeof(MessageStateDataContract), v2));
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
        /// These keep the base behaviour; two nodes compared with == use reference equality,
        /// because the operators here only take a string on the right.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }
    }

    [Serializable]
    public class MessageStateValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageStateValueNode, MessageStateDataContract?> { public MessageStateValueNodeCollection() { } }
}
