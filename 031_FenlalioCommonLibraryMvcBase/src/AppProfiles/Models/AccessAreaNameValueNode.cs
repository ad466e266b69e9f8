/*
 * Wraps an AccessAreaNameDataContract enum value as a serializable tree value node that can be
 * compared directly with a member name given as a string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class AccessAreaNameValueNode : EnumValueNodeBase<AccessAreaNameDataContract>
    {
        public AccessAreaNameValueNode() : base() { }

        public AccessAreaNameValueNode(AccessAreaNameDataContract value) : base(value) { }

        /// <summary>
        /// A blank string stands for no value: a null node or null Value equals a null, empty or
        /// whitespace string, while a set Value equals none of them. Any other string goes through
        /// Enum.Parse, which throws on a name that is not a member.
        /// </summary>
        public static bool operator ==(AccessAreaNameValueNode v1, string v2)
        {
            // The cast to Object forces a reference check, because v1 != null would bind to this
            // type's own != with a null string.
            if ((Object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((AccessAreaNameDataContract)Enum.Parse(typeof(AccessAreaNameDataContract), v2));
                    else
                        return false;
                }
            }

            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the exact negation of == in every case, including the blank-string rule and the
        /// throw on an unknown name.
        /// </summary>
        public static bool operator !=(AccessAreaNameValueNode v1, string v2)
        {
            if ((Object)v1 != null)
                if (v1.Value != null)
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((AccessAreaNameDataContract)Enum.Parse(typeof(AccessAreaNameDataContract), v2));
                    else
                        return true;
            return !string.IsNullOrWhiteSpace(v2);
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
}
