/*
 * Holds an ActionOrderDataContract enum value as a tree value node and allows a node to be
 * compared directly with a string naming an enum member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Model definition class ValueNode;
    /// </summary>
    [Serializable]
    public class ActionOrderValueNode : EnumValueNodeBase<ActionOrderDataContract>
    {
        #region Constructors
        public ActionOrderValueNode(ActionOrderDataContract value) : base(value)
        {
        }

        public ActionOrderValueNode()
        {
        }
        #endregion
        /// <summary>
        /// There are three cases. A node with a value and a non-blank string compares against the
        /// parsed member. A node with a value and a blank string gives false. A null node or an
        /// empty value gives true only for a blank string.
        /// </summary>
        public static bool operator ==(ActionOrderValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for an
                    // undefined name, so the caller gets the exception rather than false.
                    return (v1.Value.Value).Equals((ActionOrderDataContract)Enum.Parse(typeof(ActionOrderDataContract), v2));
                }
                return false;
            }
            return (string.IsNullOrWhiteSpace(v2) ? true : false);
        }

        public static bool operator !=(ActionOrderValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((ActionOrderDataContract)Enum.Parse(typeof(ActionOrderDataContract), v2));
                }
                return true;
            }
            return (!string.IsNullOrWhiteSpace(v2) ? true : false);
        }

        /// <summary>
        /// Hashing and Equals stay those of the base; the string operators do not change them.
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
}
