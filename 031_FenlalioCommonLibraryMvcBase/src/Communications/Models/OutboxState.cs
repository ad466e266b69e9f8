/*
 * Wraps the outbox state enum in a tree value node that can be compared with a string naming an
 * enum member. The collection class holds such nodes with nullable values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OutboxStateValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract>
    {
        public OutboxStateValueNode()
            : base()
        { }
        public OutboxStateValueNode(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract value)
            : base(value)
        { }

        /// <summary>
        /// A blank string (null, empty or whitespace) matches only a null or unset node, and a set
        /// node never matches one. For a non-blank string on a set node, Enum.Parse converts it
        /// case-sensitively, accepts numeric text and throws ArgumentException for an unknown name.
        /// A null or unset node compared with any non-blank string gives false without parsing.
        /// </summary>
        public static bool operator ==(OutboxStateValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Returns the opposite of == in every branch, and it also throws from Enum.Parse when a
        /// set node meets an unknown name.
        /// </summary>
        public static bool operator !=(OutboxStateValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract), v2)));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Hashing and object equality defer to the base and do not use the string comparison.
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
    public class OutboxStateValueNodeCollection : PrimitiveValueNodeCollectionBase<OutboxStateValueNode, global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract>> { }
}
