using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Contains a value node for enumeration: <see cref="SentenceGetAllByLanguageAndGroupOrderParamDataContract">SentenceGetAllByLanguageAndGroupOrderParamDataContract</see>. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceGetAllByLanguageAndGroupOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SentenceGetAllByLanguageAndGroupOrderParamValueNode">SentenceGetAllByLanguageAndGroupOrderParamValueNode</see>. For internal use only.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupOrderParamValueNode() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SentenceGetAllByLanguageAndGroupOrderParamValueNode">SentenceGetAllByLanguageAndGroupOrderParamValueNode</see>. For internal use only.
        /// </summary>
        /// <param name="value">The value.</param>
        public SentenceGetAllByLanguageAndGroupOrderParamValueNode(Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract value) : 
                base(value)
        {
        }
        /// <summary>
        /// ==. For internal use only.
        /// </summary>
        public static bool operator ==(SentenceGetAllByLanguageAndGroupOrderParamValueNode v1, string v2) {
            // The left operand is cast to object so that this null test does not call the
            // overloaded == and recurse into itself.
            if (((object)v1 != null) && (v1.Value != null)) {
                // When the node holds a value, a blank string never matches. Otherwise the string
                // is parsed as a name or number of the enum and compared. A non-blank string that
                // is not a valid enum value makes Enum.Parse throw instead of returning false.
                return (!string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals(((Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract)(System.Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract), v2)))));
            } else {
                // A null node, or a node with no value, equals only a null, empty or whitespace
                // string. For example, an unset OrderParam == "" is true.
                return (string.IsNullOrWhiteSpace(v2) || false);
            }
        }

        /// <summary>
        /// !=. For internal use only.
        /// </summary>
        public static bool operator !=(SentenceGetAllByLanguageAndGroupOrderParamValueNode v1, string v2) {
            // This operator mirrors == case for case, so (a != s) is always the negation of (a ==
            // s), including the same exception from Enum.Parse for unknown names.
            if (((object)v1 != null) && (v1.Value != null)) {
                return (string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals(((Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract)(System.Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract), v2)))));
            } else {
                return (!string.IsNullOrWhiteSpace(v2) || false);
            }
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type. For internal use only
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        public override int GetHashCode() {
            // GetHashCode is overridden only to pair with the Equals override, which defining ==
            // and != requires. Both defer to the base, so node equality is unchanged by the string
            // operators.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance. For internal use only.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
