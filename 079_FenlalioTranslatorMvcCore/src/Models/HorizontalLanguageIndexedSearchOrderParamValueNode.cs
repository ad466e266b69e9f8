/*
 * Wraps a HorizontalLanguageIndexedSearchOrderParamDataContract value in an enum value node. It
 * adds == and != against strings, so an ordering parameter can be compared directly with an enum
 * member name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageIndexedSearchOrderParamValueNode : EnumValueNodeBase<HorizontalLanguageIndexedSearchOrderParamDataContract>
    {
        public HorizontalLanguageIndexedSearchOrderParamValueNode()
            : base()
        {

        }

        public HorizontalLanguageIndexedSearchOrderParamValueNode(HorizontalLanguageIndexedSearchOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Compares by parsing v2 with Enum.Parse, which is case-sensitive here and throws
        /// ArgumentException for a name that is not a member. A null or blank string matches only a
        /// node that is null or holds no value. For a node holding a value, "" gives false; for a
        /// null node, " " gives true.
        /// </summary>
        public static bool operator ==(HorizontalLanguageIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((HorizontalLanguageIndexedSearchOrderParamDataContract)Enum.Parse(typeof(HorizontalLanguageIndexedSearchOrderParamDataContract), v2));
                }
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors == case by case, so the two operators give opposite results. An unknown name
        /// raises the same Enum.Parse exception.
        /// </summary>
        public static bool operator !=(HorizontalLanguageIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value.Equals((HorizontalLanguageIndexedSearchOrderParamDataContract)Enum.Parse(typeof(HorizontalLanguageIndexedSearchOrderParamDataContract), v2)));
                }
                return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Both overrides defer to the base, so Equals(object) keeps the base comparison and does
        /// not use the string operators above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }
    }
}
