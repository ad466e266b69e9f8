/*
 * Concrete value node for a language search result row, whose two constructors forward to the
 * generated base without extra work.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// This class is used as the root node in the collection object LanguageSearchQueryResultSetModel
    /// </summary>
    [Serializable()]
    public class LanguageSearchQueryResultSetModelValueNode : LanguageSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public LanguageSearchQueryResultSetModelValueNode() : 
                base()
        {
        }
        
        /// <summary>
        /// The supplied row is handed to base(value) as is; a null argument is not checked here.
        /// </summary>
        public LanguageSearchQueryResultSetModelValueNode(LanguageSearchQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
