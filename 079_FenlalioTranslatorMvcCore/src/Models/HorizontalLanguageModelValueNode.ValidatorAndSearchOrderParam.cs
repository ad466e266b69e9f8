/*
 * Supplies the concrete validator, value-node and collection classes for the horizontal-language
 * model, plus a value node for the search-order enum that can be compared directly with a string
 * naming an enum member. That comparison parses the string with Enum.Parse and compares the result
 * to the node's value. An empty node and a blank string count as equal.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class HorizontalLanguageModelValidator : HorizontalLanguageModelValidatorGenerated
	{
	}
    #region Concrete HorizontalLanguageModel Value Node, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageModelValueNode : HorizontalLanguageModelValueNodeGenerated
    {
		public HorizontalLanguageModelValueNode() { }
		public HorizontalLanguageModelValueNode(HorizontalLanguageModel value) : base(value) { }
	}
    #endregion

    #region Concrete HorizontalLanguageModel Collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageModelCollection : HorizontalLanguageModelCollectionGenerated
    {
        public HorizontalLanguageModelCollection()
        { }
	}
    #endregion

    #region Concrete HorizontalLanguageModel as ValueNode, derived from HorizontalLanguageModelValueNode collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageModelValueNodeCollectionValueNode : HorizontalLanguageModelValueNodeCollectionValueNodeGenerated
    {
				public HorizontalLanguageModelValueNodeCollectionValueNode()
        { }
	}
    #endregion

    #region Concrete generated enum ValueNode, with additional implementations
    [Serializable]
	public class HorizontalLanguageSearchOrderParamValueNode : EnumValueNodeBase<HorizontalLanguageSearchOrderParamDataContract>
	{
		public HorizontalLanguageSearchOrderParamValueNode() { }
		public HorizontalLanguageSearchOrderParamValueNode(HorizontalLanguageSearchOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// Worked cases: a node holding a member, with v2 naming that same member, gives true. A
        /// node holding a value, with v2 blank, gives false. A null node or empty value gives true
        /// when v2 is blank and false otherwise. Enum.Parse here is case-sensitive and throws
        /// ArgumentException when v2 names no member.
        /// </summary>
        public static bool operator ==(HorizontalLanguageSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Equals((HorizontalLanguageSearchOrderParamDataContract)Enum.Parse(typeof(HorizontalLanguageSearchOrderParamDataContract), v2));
                return false;
            }
			if (String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }
        /// <summary>
        /// Returns the exact negation of == in each of those cases and parses v2 the same way.
        /// </summary>
        public static bool operator !=(HorizontalLanguageSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Equals((HorizontalLanguageSearchOrderParamDataContract)Enum.Parse(typeof(HorizontalLanguageSearchOrderParamDataContract), v2));
                return true;
            }
			if (!String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }
        /// <summary>
        /// Equality with other objects, and hashing, stay with the base class; the string operators
        /// do not change them.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    #endregion

    #region Concrete enums ValueNode collection, with some additional implementations

    /// <summary>
    /// Collection of order-param nodes whose element values are the nullable enum, so an entry can
    /// hold no member.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<HorizontalLanguageSearchOrderParamValueNode, HorizontalLanguageSearchOrderParamDataContract?> 
	{
    }

    #endregion

}
