/*
 * Enum value node for a document privacy state that can be compared directly with a string. The
 * string is matched by member name through Enum.Parse. A null node, a node without a value and a
 * blank string all count as empty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentPrivacyStateValueNode : EnumValueNodeBase<DocumentPrivacyStateDataContract> {
        public DocumentPrivacyStateValueNode() {
        }
        public DocumentPrivacyStateValueNode(DocumentPrivacyStateDataContract value) : base(value) {
        }
        /// <summary>
        /// True when both sides name the same member or both are empty; a null node against "" is
        /// true, a valued node against "" is false.
        /// </summary>
        public static bool operator ==(DocumentPrivacyStateValueNode v1, string v2) {
            if (((object)v1 != null) && (v1.Value != null)) {
                if (!String.IsNullOrWhiteSpace(v2)) {
                    // A non-blank string that names no member makes Enum.Parse throw.
                    return v1.Value.Value.Equals((DocumentPrivacyStateDataContract)Enum.Parse(typeof(DocumentPrivacyStateDataContract), v2));
                }
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Exact negation of == for every input.
        /// </summary>
        public static bool operator !=(DocumentPrivacyStateValueNode v1, string v2) {
            if (((object)v1 != null) && (v1.Value != null)) {
                if (!String.IsNullOrWhiteSpace(v2)) {
                    return !v1.Value.Value.Equals((DocumentPrivacyStateDataContract)Enum.Parse(typeof(DocumentPrivacyStateDataContract), v2));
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
