/*
 * Wraps a nullable GetSentenceValueDataForCacheOrderParamDataContract enum value in a node and
 * lets it be compared with a string that holds an enum member name or number. Both operators parse
 * the string with Enum.Parse only when the node has a value and the string is not blank. Otherwise
 * a node without a value counts as equal to a blank string. Equals and GetHashCode defer to the
 * base, so they ignore these string rules.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    
    
    /// <summary>
    /// An Enum Value Node which represents the technical type: GetSentenceValueDataForCacheOrderParam, defined in the DataContract GetSentenceValueDataForCacheOrderParamDataContract, 
    /// in the schema GetSentenceValueDataForCacheOrderParam
    /// in the collection type GetSentenceValueDataForCacheOrderParamCollection that has the collection nested type: GetSentenceValueDataForCacheOrderParamValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentenceValueDataForCacheOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.Translator.Services.Contracts.Core.GetSentenceValueDataForCacheOrderParamDataContract> {
        
        public GetSentenceValueDataForCacheOrderParamValueNode() {
        }
        
        public GetSentenceValueDataForCacheOrderParamValueNode(Fenlalio.Translator.Services.Contracts.Core.GetSentenceValueDataForCacheOrderParamDataContract value) : 
                base(value) {
        }
        
        /// <summary>
        /// A valued node against a non-blank string compares the parsed enum, and Enum.Parse throws
        /// ArgumentException when the string matches no member. A valued node against a blank
        /// string gives false. A null or valueless node equals only a null, empty or whitespace
        /// string.
        /// </summary>
        public static bool operator ==(GetSentenceValueDataForCacheOrderParamValueNode v1, string v2) {
            // The cast to object keeps this null test from binding to this same operator with null
            // as the string argument, which would recurse.
            if (((object)(v1) != null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return ((GetSentenceValueDataForCacheOrderParamValueNode)(v1)).Value.Value.Equals(System.Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.GetSentenceValueDataForCacheOrderParamDataContract), v2));
                    }
                    else {
                        return false;
                    }
                }

            }
            if (string.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Mirrors == case by case and returns its negation in every branch.
        /// </summary>
        public static bool operator !=(GetSentenceValueDataForCacheOrderParamValueNode v1, string v2) {
            if (((object)(v1) != null)) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return !((GetSentenceValueDataForCacheOrderParamValueNode)(v1)).Value.Value.Equals(System.Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.GetSentenceValueDataForCacheOrderParamDataContract), v2));
                    }
                    else {
                        return true;
                    }
                }

            }
            if (!string.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            else {
                return false;
            }
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
