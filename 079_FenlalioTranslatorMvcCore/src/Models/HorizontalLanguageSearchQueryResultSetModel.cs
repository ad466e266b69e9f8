/*
 * Concrete, empty subclasses that close the generated result-set bases for the horizontal-language
 * search: the model, its validator, a value node and two collection types. The generated model's
 * constructor creates the validator declared here, and the generated collection bases take these
 * types as generic arguments. Renaming one therefore means changing the generated side too.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
	public class HorizontalLanguageSearchQueryResultSetModel : HorizontalLanguageSearchQueryResultSetModelGenerated
	{
	}

    [Serializable]
	public class HorizontalLanguageSearchQueryResultSetModelValidator : HorizontalLanguageSearchQueryResultSetModelValidatorGenerated
	{
	}

    #region Concrete HorizontalLanguageSearchQueryResultSetModel Value Node, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModelValueNode : HorizontalLanguageSearchQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
		/// Either starts empty or wraps an existing result-set model passed to the base
		/// constructor.
		/// </summary>
		public HorizontalLanguageSearchQueryResultSetModelValueNode() { }
		public HorizontalLanguageSearchQueryResultSetModelValueNode(HorizontalLanguageSearchQueryResultSetModel value) : base(value) { }
	}
    #endregion

    #region Concrete HorizontalLanguageSearchQueryResultSetModel Collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModelCollection : HorizontalLanguageSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Public, unlike the protected generated constructor, so callers can create the
        /// collection.
        /// </summary>
        public HorizontalLanguageSearchQueryResultSetModelCollection()
        { }
	}
    #endregion

    #region Concrete HorizontalLanguageSearchQueryResultSetModel as ValueNode, derived from HorizontalLanguageSearchQueryResultSetModelValueNode collection, with additional methods/properties implementaion
    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode : HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
				public HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode()
        { }
	}
    #endregion
}
