/*
 * Concrete classes that close the generated search-parameter bases: the model, its validator, its
 * value node and two collection types, none adding anything of its own. The generated bases name
 * these types as generic arguments, and the generated model constructor creates the validator
 * declared here. Each type must therefore exist even though it is empty.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
	public class HorizontalLanguageSearchQueryParametersModel : HorizontalLanguageSearchQueryParametersModelGenerated
	{
	}

    [Serializable]
	public class HorizontalLanguageSearchQueryParametersModelValidator : HorizontalLanguageSearchQueryParametersModelValidatorGenerated
	{
	}

    #region Concrete HorizontalLanguageSearchQueryParametersModel Value Node, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryParametersModelValueNode : HorizontalLanguageSearchQueryParametersModelValueNodeGenerated
    {
		/// <summary>
		/// Creates an empty value node, or one that wraps the given parameter model through the
		/// base constructor.
		/// </summary>
		public HorizontalLanguageSearchQueryParametersModelValueNode() { }
		public HorizontalLanguageSearchQueryParametersModelValueNode(HorizontalLanguageSearchQueryParametersModel value) : base(value) { }
	}
    #endregion

    #region Concrete HorizontalLanguageSearchQueryParametersModel Collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryParametersModelCollection : HorizontalLanguageSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// This public constructor makes the collection creatable; the generated base exposes only
        /// a protected one.
        /// </summary>
        public HorizontalLanguageSearchQueryParametersModelCollection()
        { }
	}
    #endregion

    #region Concrete HorizontalLanguageSearchQueryParametersModel as ValueNode, derived from HorizontalLanguageSearchQueryParametersModelValueNode collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryParametersModelValueNodeCollectionValueNode : HorizontalLanguageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
				public HorizontalLanguageSearchQueryParametersModelValueNodeCollectionValueNode()
        { }
	}
    #endregion
}
