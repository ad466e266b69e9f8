/*
 * Wraps a nullable address-type enum in a tree value node and adds == and != against a string
 * naming an enum member. A null node, an unset value and a null or whitespace string all count as
 * empty. When both sides are non-empty, the string is parsed with Enum.Parse and compared to the
 * stored value. The paired collection holds these nodes over nullable type values.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    
    [Serializable()]
    public class CommunicationAddressTypeValueNode : EnumValueNodeBase<CommunicationAddressTypeDataContract> {
        #region Constructors
        public CommunicationAddressTypeValueNode() {
        }
        
        public CommunicationAddressTypeValueNode(CommunicationAddressTypeDataContract value) : 
                base(value) {
        }
        #endregion

        /// <summary>
        /// Empty matches empty: null == null is true. A set value against a blank string is false.
        /// Otherwise the string is parsed, and an unknown name throws from Enum.Parse instead of
        /// yielding false.
        /// </summary>
        public static bool operator ==(CommunicationAddressTypeValueNode v1, string v2) {
            if (!Object.ReferenceEquals(v1, null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return v1.Value.Value.Equals((CommunicationAddressTypeDataContract) Enum.Parse(typeof(CommunicationAddressTypeDataContract), v2));
                    } else {
                        return false;
                    }
                }
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the opposite of == in every branch, and still parses v2 when both sides are set.
        /// </summary>
        public static bool operator !=(CommunicationAddressTypeValueNode v1, string v2) {
            if (!Object.ReferenceEquals(v1, null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return !v1.Value.Value.Equals((CommunicationAddressTypeDataContract) Enum.Parse(typeof(CommunicationAddressTypeDataContract), v2));
                    } else {
                        return true;
                    }
                }
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Delegates to the base, so node equality and hashing stay as the base defines them.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
	
    [Serializable()]
    public class CommunicationAddressTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CommunicationAddressTypeValueNode, CommunicationAddressTypeDataContract?> {
    }
}
