/*
 * Enum value node for the search sort order that can be compared with a string naming a member.
 * Matching uses Enum.Parse on the member name. A null node, a node with no value and a null or
 * whitespace string are all treated as empty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtOrderParamValueNode : EnumValueNodeBase<DocumentSearchByExtOrderParamDataContract> {
        public DocumentSearchByExtOrderParamValueNode() {
        }
        public DocumentSearchByExtOrderParamValueNode(DocumentSearchByExtOrderParamDataContract value) : base(value) {
        }
        /// <summary>
        /// Equal when the parsed string matches the held member or both sides are empty; an empty
        /// node against any non-blank string gives false.
        /// </summary>
        public static bool operator ==(DocumentSearchByExtOrderParamValueNode v1, string v2) {
            if (((object)v1 != null) && (v1.Value != null)) {
                if (!String.IsNullOrWhiteSpace(v2)) {
                    // Parsing is case-sensitive and throws for a string that names no member.
                    return v1.Value.Value.Equals((DocumentSearchByExtOrderParamDataContract)Enum.Parse(typeof(DocumentSearchByExtOrderParamDataContract), v2));
                }
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the opposite of == in each of the four null and blank cases.
        /// </summary>
        public static bool operator !=(DocumentSearchByExtOrderParamValueNode v1, string v2) {
            if (((object)v1 != null) && (v1.Value != null)) {
                if (!String.IsNullOrWhiteSpace(v2)) {
                    return !v1.Value.Value.Equals((DocumentSearchByExtOrderParamDataContract)Enum.Parse(typeof(DocumentSearchByExtOrderParamDataContract), v2));
                }
                return true;
            }
            if (!String.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            return false;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
