using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents the enum that is wrapped with a node (<see cref="FenlalioPackageSearchOrderParamDataContract"/>).
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchOrderParamValueNode : EnumValueNodeBase<FenlalioPackageSearchOrderParamDataContract>
    {
        #region ctors
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSearchOrderParamValueNode"/> class.
        /// </summary>
        public FenlalioPackageSearchOrderParamValueNode() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioPackageSearchOrderParamValueNode"/> class.
        /// </summary>
        public FenlalioPackageSearchOrderParamValueNode(FenlalioPackageSearchOrderParamDataContract value) : base(value) { }
        #endregion ctors
        
        #region operators
        /// <summary>
        /// A null node or one with no value matches only a null, empty or whitespace string, so an
        /// unset sort order equals "".
        /// </summary>
        public static bool operator ==(FenlalioPackageSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and throws on an unknown name, so callers
                        // must pass an exact member name of the order enum.
                        return v1.Value.Value.Equals((FenlalioPackageSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioPackageSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            
            // Only reached when the node or its value is null; blank input then counts as equal.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors == exactly, so for any node and string the two operators give opposite results.
        /// </summary>
        public static bool operator !=(FenlalioPackageSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // An unknown order name throws here instead of returning true.
                        return !v1.Value.Value.Equals((FenlalioPackageSearchOrderParamDataContract)Enum.Parse(typeof(FenlalioPackageSearchOrderParamDataContract), v2));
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
