/*
 * Wraps a language search result set model as a value node, passing both the empty and the
 * value-taking construction straight to the generated base.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used as the root node in the collection object LanguageSearchQueryQueryResultSetModel
    /// </summary>
    [Serializable()]
    public class LanguageSearchQueryQueryResultSetModelValueNode : LanguageSearchQueryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public LanguageSearchQueryQueryResultSetModelValueNode() : 
                base()
        {
        }
        
        /// <summary>
        /// The given model goes to the base unchanged; this class adds no checks of its own.
        /// </summary>
        public LanguageSearchQueryQueryResultSetModelValueNode(LanguageSearchQueryQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
