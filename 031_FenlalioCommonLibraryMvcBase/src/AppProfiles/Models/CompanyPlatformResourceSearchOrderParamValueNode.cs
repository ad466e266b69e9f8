using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// A value node for the CompanyPlatformResourceSearchOrderParam.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchOrderParamValueNode :
        EnumValueNodeBase<CompanyPlatformResourceSearchOrderParamDataContract>
    {
        /// <summary>
        /// Creates an empty instance of the node.
        /// </summary>
        public CompanyPlatformResourceSearchOrderParamValueNode() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the node with the specified non-null value.
        /// </summary>
        /// <param name="value">The non-null value of the node.</param>
        public CompanyPlatformResourceSearchOrderParamValueNode(CompanyPlatformResourceSearchOrderParamDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Determines if this node has a value that is equal to a specific string.
        /// </summary>
        /// <param name="v1">The node to evaluate.</param>
        /// <param name="v2">A string value to compare.</param>
        /// <returns>True if the node has a value that is equal to the specified string.</returns>
        public static bool operator == (CompanyPlatformResourceSearchOrderParamValueNode v1, string v2)
        {
            // A node with a value never equals a blank string; a non-blank string is parsed as an
            // enum name, which throws if it names no member.
            if ((object)v1 != null && v1.Value != null)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value == (CompanyPlatformResourceSearchOrderParamDataContract)Enum.Parse(typeof(CompanyPlatformResourceSearchOrderParamDataContract), v2);
                else
                    return false;
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Determines if this node has a value that is not equal to a specific string.
        /// </summary>
        /// <param name="v1">The node to evaluate.</param>
        /// <param name="v2">A string value to compare.</param>
        /// <returns>True if the node has a value that is not equal to the specified string.</returns>
        public static bool operator != (CompanyPlatformResourceSearchOrderParamValueNode v1, string v2)
        {
            // This mirrors the equality rules, so for every pair exactly one of the two operators
            // returns true.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value != (CompanyPlatformResourceSearchOrderParamDataContract)Enum.Parse(typeof(CompanyPlatformResourceSearchOrderParamDataContract), v2);
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }


        /// <summary>
        /// Overrides Object.GetHasCode.
        /// </summary>
        /// <returns>A hash code.</returns>
        public override int GetHashCode()
        {
            // Overridden only because the operators are defined; equality and hashing stay with
            // the base node.
            return base.GetHashCode();
        }

        /// <summary>
        /// Overrides Object.Equals.
        /// </summary>
        /// <param name="obj">Another object to compare to this instance.</param>
        /// <returns>True if the supplied object and the current instance are equal.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// A value node collection for the CompanyPlatformResourceSearchOrderParam.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyPlatformResourceSearchOrderParamValueNode, CompanyPlatformResourceSearchOrderParamDataContract?>
    {
    }
}
