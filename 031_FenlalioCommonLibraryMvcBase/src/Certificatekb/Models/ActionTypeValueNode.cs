using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{

    [Serializable]
    public class ActionTypeValueNode : EnumValueNodeBase<ActionTypeDataContract>
    {
        /// <summary>
        /// Instantiate enum value node without value.
        /// Yet for the case of nullable enum values, the property Value is set to null instead of the corresponding enum.
        /// </summary>
        public ActionTypeValueNode()
        {
        }

        /// <summary>
        /// Instantiate enum value node with given value.
        /// </summary>
        public ActionTypeValueNode(ActionTypeDataContract value)
            : base(value)
        {
            
        }

        #region overrides 
        /// <summary>
        /// Check if the current value equals the given value.
        /// </summary>
        public static bool operator ==(ActionTypeValueNode v1, string v2)
        {
            // A non-blank v2 must be a member name or numeric value of ActionTypeDataContract;
            // otherwise Enum.Parse throws ArgumentException.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Value is nullable here; Value.Value is the unwrapped enum.
                        return v1.Value.Value.Equals((ActionTypeDataContract)Enum.Parse(typeof(ActionTypeDataContract), v2));
                    }

                    // A node holding a value never equals a blank string.
                    return false;
                }
            }

            // A null node and a node without a value both equal only a null or whitespace string.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the current value differs from the given value.
        /// </summary>
        public static bool operator !=(ActionTypeValueNode v1, string v2)
        {
            // Each branch returns the negation of the matching branch in ==, so != is always
            // !(==).
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((ActionTypeDataContract)Enum.Parse(typeof(ActionTypeDataContract), v2));
                    }

                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Kept as base behaviour; comparison against a string goes only through the operators
        /// above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion

    }

    /// <summary>
    /// Holds nullable enum values, so entries may carry no action type.
    /// </summary>
    [Serializable]
    public class ActionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ActionTypeValueNode, ActionTypeDataContract?>
    {
        public ActionTypeValueNodeCollection()
        {

        }
    }
}
