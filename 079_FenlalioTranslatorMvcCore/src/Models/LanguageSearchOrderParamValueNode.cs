/*
 * Wraps a LanguageSearchOrderParamDataContract enum value in a value node and adds == and != for
 * comparing it with a string. A blank string (null, empty or whitespace) stands for "no value",
 * and any other string is parsed into the enum before the comparison. In all four cases != returns
 * exactly the opposite of ==.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchOrderParamValueNode : EnumValueNodeBase<LanguageSearchOrderParamDataContract>
    {
        #region Constructors

        public LanguageSearchOrderParamValueNode() { }
        public LanguageSearchOrderParamValueNode(LanguageSearchOrderParamDataContract value) : base(value) { }
        #endregion

        #region operator overloads

        /// <summary>
        /// Cases: a node with a value against a blank string gives false; a node with a value
        /// against a name compares the parsed enum values; a null node, or one without a value,
        /// gives true against a blank string and false against any other string.
        /// </summary>
        public static bool operator == (LanguageSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object forces a plain reference test, because writing v1 != null would
            // bind to this type's string operator and call itself.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse here is case-sensitive, so "name" and "Name" can differ. A
                    // non-numeric string that names no member throws ArgumentException instead of
                    // returning false.
                    return v1.Value.Value.Equals((LanguageSearchOrderParamDataContract)Enum.Parse(typeof(LanguageSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Mirrors == case by case: a valued node against a blank string gives true, and a null or
        /// valueless node against a blank string gives false.
        /// </summary>
        public static bool operator != (LanguageSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((LanguageSearchOrderParamDataContract)Enum.Parse(typeof(LanguageSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals(object) and hashing do not follow the
        /// string comparison rules of the operators above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
