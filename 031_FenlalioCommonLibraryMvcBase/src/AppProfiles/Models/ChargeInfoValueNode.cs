/*
 * Enum value node for the charge info contract that can be compared directly with a string: == and
 * != parse the string into the enum and compare it with the held value, and treat a null or unset
 * node as equal to a blank string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class ChargeInfoValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ChargeInfoDataContract>
    {
        public ChargeInfoValueNode()
            : base()
        { }

        public ChargeInfoValueNode(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ChargeInfoDataContract value)
            : base(value)
        { }

        public static bool operator ==(ChargeInfoValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for text that is
                // neither a member name nor a number, so an unknown string raises an exception
                // instead of returning false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ChargeInfoDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ChargeInfoDataContract), v2));
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // An unset node equals a blank string, so an empty node == "" or == " " yields
                // true.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every branch mirrors ==, so each case returns the negation of the equality result.
        /// </summary>
        public static bool operator !=(ChargeInfoValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ChargeInfoDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ChargeInfoDataContract), v2));
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Both overrides defer to the base, so Equals(object) does not use the string comparison
        /// defined above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
