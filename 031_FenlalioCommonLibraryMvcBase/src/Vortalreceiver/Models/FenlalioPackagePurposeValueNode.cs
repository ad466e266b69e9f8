using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents the enum that is wrapped with a node (<see cref="FenlalioPackagePurposeDataContract"/>).
    /// </summary>
    [Serializable]
    public class FenlalioPackagePurposeValueNode : EnumValueNodeBase<FenlalioPackagePurposeDataContract>
    {
        #region ctors
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackagePurposeValueNode"/> class.
        /// </summary>
        public FenlalioPackagePurposeValueNode() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackagePurposeValueNode"/> class.
        /// </summary>
        public FenlalioPackagePurposeValueNode(FenlalioPackagePurposeDataContract value) : base(value) { }
        #endregion ctors
        
        #region operators
        /// <summary>
        /// A null node or one with no value matches only a null, empty or whitespace string.
        /// </summary>
        public static bool operator ==(FenlalioPackagePurposeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws on a name that is not a
                        // member, so an unknown string raises an exception instead of returning
                        // false.
                        return v1.Value.Value.Equals((FenlalioPackagePurposeDataContract)Enum.Parse(typeof(FenlalioPackagePurposeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            
            // Reached only when the node or its value is null; then blank input counts as equal.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This mirrors == exactly, so for any node and string the two operators return opposite
        /// results.
        /// </summary>
        public static bool operator !=(FenlalioPackagePurposeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // An unknown enum name throws here as well.
                        return !v1.Value.Value.Equals((FenlalioPackagePurposeDataContract)Enum.Parse(typeof(FenlalioPackagePurposeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // Overridden only to go with the operator overloads; hashing and equality stay with
            // the base class.
            return base.GetHashCode();
        }

        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion operators
    }
}
