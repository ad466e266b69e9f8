/*
 * Node type for ProfileModeDataContract values. Its operators test a node against the text name of
 * an enum member, and a companion collection type holds nullable values.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class ProfileModeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<ProfileModeDataContract>
    {
        public ProfileModeValueNode() : base() { }
        public ProfileModeValueNode(ProfileModeDataContract value) : base(value) { }
        
        /// <summary>
        /// Trace: a node holding the member named X compared with "X" is true, and with "" is
        /// false. A null node, or one with no value, compared with null or whitespace is true.
        /// Non-blank text goes through Enum.Parse, which throws ArgumentException when the text
        /// names no member.
        /// </summary>
        public static bool operator ==(ProfileModeValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((ProfileModeDataContract)Enum.Parse(typeof(ProfileModeDataContract),v2));
                    return false;
                }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Returns the opposite of == in every branch.
        /// </summary>
        public static bool operator !=(ProfileModeValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if(v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((ProfileModeDataContract)Enum.Parse(typeof(ProfileModeDataContract),(string)v2));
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

        /// <summary>
        /// Not tied to the string operators: Equals(object) follows the base rule, so Equals("X")
        /// and == "X" can give different answers.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class ProfileModeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ProfileModeValueNode, ProfileModeDataContract?>
    {
        public ProfileModeValueNodeCollection() : base() {}
    }
}
