/*
 * Holds a nullable search-order enum value as a tree value node and lets it be compared directly
 * with a string. The equality operators parse the string into the enum with Enum.Parse and compare
 * it to the stored value. An empty node or a null node counts as equal to a null or blank string.
 * The != operator is the exact logical negation of == in every branch. Equals and GetHashCode are
 * overridden only to defer to the base, so object equality is unchanged by the string operators.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract> {
        /// <summary>
        /// Creates a node with no enum value yet, so Value.HasValue is false.
        /// </summary>
        public ApplicationProfileSearchOrderParamValueNode() {
        }
        public ApplicationProfileSearchOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract value) : 
                base(value) {
        }
        /// <summary>
        /// Equality decides in three steps. If the node has a value and the string is not blank,
        /// the string is parsed and compared. If the node has a value and the string is blank, the
        /// result is false. If the node is null or holds no value, the result is true only when the
        /// string is blank.
        /// </summary>
        public static bool operator ==(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode v1, string v2) {
            // The cast to object forces a reference null check; without it this comparison would
            // call this same operator again.
            if (((object)v1 != null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        // Enum.Parse is case-sensitive here. It also accepts a numeric string, so
                        // "0" compares against the member with value 0. A string that names no
                        // member throws instead of returning false.
                        return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract)(Enum.Parse(typeof(ApplicationProfileSearchOrderParamDataContract), v2)));
                    }
                    return false;
                }
            }
            // This step is reached when the node is null or has no value. Null, empty and
            // whitespace-only strings all count as "no value" and match.
            if ((string.IsNullOrWhiteSpace(v2) == true)) {
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Mirrors == branch by branch with the results inverted. For example, with an empty node
        /// and the string "X", == returns false at its final step and this operator returns true at
        /// the check before its final step.
        /// </summary>
        public static bool operator !=(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchOrderParamValueNode v1, string v2) {
            if (((object)v1 != null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        // Has the same parsing rules as ==, so an unknown enum name throws here
                        // too rather than yielding true.
                        return (v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract)(Enum.Parse(typeof(ApplicationProfileSearchOrderParamDataContract), v2))) != true);
                    }
                    return true;
                }
            }
            if ((string.IsNullOrWhiteSpace(v2) == false)) {
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Defers to the base so that defining custom operators does not change hashing.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Object equality stays the base's notion; the string comparison exists only through the
        /// operators.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
