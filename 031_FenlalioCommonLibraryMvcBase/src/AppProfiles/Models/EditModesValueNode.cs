/*
 * Value node holding an optional EditModesDataContract enum value, with == and != operators that
 * compare it against a member name given as a string, plus a collection type of such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models

{
    [Serializable]
    public class EditModesValueNode : EnumValueNodeBase<EditModesDataContract>
    {
        public EditModesValueNode() : base() { }

        public EditModesValueNode(EditModesDataContract value) : base(value) { }

        /// <summary>
        /// A node holding member M equals "M" and does not equal an empty string. A null node, or
        /// one with no value, equals only null, empty or whitespace strings.
        /// </summary>
        public static bool operator ==(EditModesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // A string naming no member throws from Enum.Parse instead of comparing unequal,
                // and the match is case-sensitive.
                if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((EditModesDataContract) Enum.Parse(typeof(EditModesDataContract), v2));
                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the negation of == in every branch.
        /// </summary>
        public static bool operator !=(EditModesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((EditModesDataContract) Enum.Parse(typeof(EditModesDataContract), v2));
                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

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
    public class EditModesValueNodeCollection : PrimitiveValueNodeCollectionBase<EditModesValueNode, EditModesDataContract?>
    {
    }
}
