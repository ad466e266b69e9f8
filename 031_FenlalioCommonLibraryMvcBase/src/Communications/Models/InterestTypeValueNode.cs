namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    /// <summary>
    /// A value node that contains data of type InterestTypeDataContract
    /// </summary>
    [Serializable]
    public class InterestTypeValueNode : EnumValueNodeBase<InterestTypeDataContract>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InterestTypeValueNode() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Initial value</param>
        public InterestTypeValueNode(InterestTypeDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Override for string comparison
        /// </summary>
        /// <param name="v1">Value 1</param>
        /// <param name="v2">Value 2</param>
        /// <returns>True if the values are equal</returns>
        public static bool operator ==(InterestTypeValueNode v1, String v2)
        {
            // The object cast compares references, so this null check does not call back into this
            // operator.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // A non-empty string that is not a member name makes Enum.Parse throw instead
                    // of returning false; the match is case-sensitive, so "x" fails where "X"
                    // succeeds.
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((InterestTypeDataContract)Enum.Parse(typeof(InterestTypeDataContract), v2));
                    }
                    return false;
                }
            }
            
            // Reached when the node or its value is null: a null, empty or whitespace string
            // counts as equal, so null == "" and null == "  " both give true.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Override for string comparison
        /// </summary>
        /// <param name="v1">Value 1</param>
        /// <param name="v2">Value 2</param>
        /// <returns>True if the values differ</returns>
        public static bool operator !=(InterestTypeValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Must stay the exact negation of ==, including the exception from
                        // Enum.Parse on unknown names.
                        return !v1.Value.Value.Equals((InterestTypeDataContract)Enum.Parse(typeof(InterestTypeDataContract), v2));
                    }
                    return true;
                }               
            }
            
            // With no node or no value, only a non-blank string counts as different.
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Declared only to pair with the == and != overloads; equality against objects stays with
        /// the base class and does not use the string comparison.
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
