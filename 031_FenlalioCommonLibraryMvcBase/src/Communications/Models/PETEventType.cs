/*
 * Wraps the PET event type enum in a tree value node that can be compared with a string naming an
 * enum member. The collection class holds such nodes with nullable values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class PETEventTypeValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>
    {
        public PETEventTypeValueNode()
            : base()
        { }
        public PETEventTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract value)
            : base(value)
        { }

        /// <summary>
        /// A null or unset node equals only a null, empty or whitespace string, and a set node
        /// never equals such a blank string. A set node compared with non-blank text parses it with
        /// Enum.Parse, which is case-sensitive, accepts numeric text and throws ArgumentException
        /// for an unknown name. For example, an unset node compared with "abc" gives false and does
        /// not parse.
        /// </summary>
        public static bool operator ==(PETEventTypeValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract), v2));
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
        /// Mirrors == with each result inverted: an unset node against a blank string gives false,
        /// and an unset node against any other text gives true.
        /// </summary>
        public static bool operator !=(PETEventTypeValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract), v2)));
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
        /// Both overrides defer to the base, so comparisons between nodes and hashing do not
        /// involve the string operators.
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
    public class PETEventTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<PETEventTypeValueNode, global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>> { }
}
