/*
 * Wraps the Periciodity enum in a tree value node that can be compared with a string naming an
 * enum member. The collection class holds such nodes with nullable values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class PericiodityValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract>
    {
        public PericiodityValueNode()
            : base()
        { }
        public PericiodityValueNode(Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract value)
            : base(value)
        { }

        /// <summary>
        /// A null or unset node equals only a null, empty or whitespace string, and a set node is
        /// never equal to a blank string. When both sides are present, the string is converted by
        /// the case-sensitive Enum.Parse, which also accepts numeric text and throws
        /// ArgumentException for a name that is not a member. Only that path can throw.
        /// </summary>
        public static bool operator ==(PericiodityValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract), v2));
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
        /// Inverts == in every branch: an unset node against a blank string gives false, and a set
        /// node against a blank string gives true.
        /// </summary>
        public static bool operator !=(PericiodityValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract), v2)));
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
        /// Hashing and object equality defer to the base and are independent of the string
        /// operators.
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
    public class PericiodityValueNodeCollection : PrimitiveValueNodeCollectionBase<PericiodityValueNode, global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract>> { }
}
