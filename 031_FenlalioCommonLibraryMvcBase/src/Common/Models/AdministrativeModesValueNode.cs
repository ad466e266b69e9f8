/*
 * Stores an AdministrativeModesDataContract value in a tree value node, with == and != overloads
 * that compare the node against a member name given as text.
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
    public class AdministrativeModesValueNode : EnumValueNodeBase<AdministrativeModesDataContract>
    {
        #region Constructors
        public AdministrativeModesValueNode(AdministrativeModesDataContract value) : base(value)
        {
        }

        public AdministrativeModesValueNode()
        {
        }
        #endregion
        /// <summary>
        /// For a node holding a member named M, this gives true for "M", false for "" and an
        /// exception for a name the enum lacks. For a node with no value, it gives true only for
        /// null, empty or whitespace.
        /// </summary>
        public static bool operator ==(AdministrativeModesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return (v1.Value.Value).Equals((AdministrativeModesDataContract)Enum.Parse(typeof(AdministrativeModesDataContract), v2));
                }
                return false;
            }
            return (string.IsNullOrWhiteSpace(v2) ? true : false);
        }

        /// <summary>
        /// Returns the opposite of == in each of its three cases, and throws for the same
        /// unparsable names.
        /// </summary>
        public static bool operator !=(AdministrativeModesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((AdministrativeModesDataContract)Enum.Parse(typeof(AdministrativeModesDataContract), v2));
                }
                return true;
            }
            return (!string.IsNullOrWhiteSpace(v2) ? true : false);
        }

        /// <summary>
        /// Hashing and Equals defer to the base, independent of the string operators.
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
