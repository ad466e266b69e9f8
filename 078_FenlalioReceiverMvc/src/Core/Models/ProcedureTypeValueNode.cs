/*
 * Wraps an optional ProcedureTypeDataContract value and lets code compare the node directly with
 * an enum name held in a string.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureTypeValueNode : EnumValueNodeBase<ProcedureTypeDataContract>
    {
        public ProcedureTypeValueNode()
            : base()
        {
        }

        public ProcedureTypeValueNode(ProcedureTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A missing node or a node without a value equals only a null, empty or whitespace string.
        /// A node with a value never equals such a string. Otherwise the string is parsed with
        /// Enum.Parse, which throws an ArgumentException when it names no member.
        /// </summary>
        public static bool operator ==(ProcedureTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ProcedureTypeDataContract)Enum.Parse(typeof(ProcedureTypeDataContract), v2));
                }
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every branch. For example, a valueless node compared
        /// with "  " gives false, and a node with a value compared with "" gives true.
        /// </summary>
        public static bool operator !=(ProcedureTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ProcedureTypeDataContract)Enum.Parse(typeof(ProcedureTypeDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object equality stays the base behaviour; the string operators have no effect on
        /// Equals(object) or on hashing.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
