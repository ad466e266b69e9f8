/*
 * Wraps a MenuItemTypeDataContract enum as a tree value node and allows comparing it with an enum
 * name string. A null node, or one without a value, equals only a null, empty or whitespace
 * string; otherwise the string is parsed as an enum name and compared with the stored value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemTypeValueNode.cs klasi.
    /// </summary>
    [Serializable]
    public class MenuItemTypeValueNode : EnumValueNodeBase<MenuItemTypeDataContract> { 
        public MenuItemTypeValueNode() : base() {}
        public MenuItemTypeValueNode(MenuItemTypeDataContract value) : base(value){}

        public static bool operator ==(MenuItemTypeValueNode v1, string v2)
        {
            // Casting to object makes this a plain reference check rather than a call to these
            // operators.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // Enum.Parse is case-sensitive and throws for a name that is not a member.
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((MenuItemTypeDataContract)Enum.Parse(typeof(MenuItemTypeDataContract), v2));
                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every mix of null node, missing value and blank
        /// string.
        /// </summary>
        public static bool operator !=(MenuItemTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((MenuItemTypeDataContract)Enum.Parse(typeof(MenuItemTypeDataContract), v2));
                    return true;
                }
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
        /// Base equality is kept, so Equals ignores the string comparison done by the operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
