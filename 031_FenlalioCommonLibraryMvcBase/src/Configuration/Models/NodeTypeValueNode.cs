using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Value node for <see cref="NodeTypeDataContract"/>.
    /// </summary>
    [Serializable]
    public class NodeTypeValueNode : EnumValueNodeBase<NodeTypeDataContract>
    {
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public NodeTypeValueNode()
        {
        }

        /// <summary>
        /// Constructor wherein a value can be specified.
        /// </summary>
        /// <param name="value">Value to be assigned to this node.</param>
        public NodeTypeValueNode(NodeTypeDataContract value) : base(value)
        {
        }

        /// <returns>
        /// True if both sides are equal. If one of the sides is null and the other is a blank string, the result is True as well.
        /// </returns>
        public static bool operator ==(NodeTypeValueNode v1, string v2)
        {
            // The cast to object makes this a reference check; comparing v1 with null directly
            // would call this operator again only for string operands, but object keeps it clear
            // of any overload.
            if ((object) v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws on text that names no
                        // NodeTypeDataContract member, so a non-blank unknown string raises rather
                        // than returning false.
                        return v1.Value.Value.Equals(
                            (NodeTypeDataContract) Enum.Parse(typeof(NodeTypeDataContract), v2));
                    }

                    // A node holding a value never equals blank text.
                    return false;
                }
            }

            // Reached when the node is null or holds no value; such a node equals only null or
            // whitespace text, so " " counts as a match.
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <returns>
        /// False if both sides are equal. If one of the sides is null and the other is a blank string, the result is False as well.
        /// </returns>
        public static bool operator !=(NodeTypeValueNode v1, string v2)
        {
            // Mirrors operator ==, so for any input the two operators give opposite results,
            // including the exception on unparsable text.
            if ((object) v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals(
                            (NodeTypeDataContract) Enum.Parse(typeof(NodeTypeDataContract), v2));
                    }

                    return true;
                }
            }

            // A null or empty node differs from any non-blank text.
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Overridden only to go with the operator overloads; equality and hashing stay those
            // of the base node.
            return base.GetHashCode();
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
