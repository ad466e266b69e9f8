namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSearchQueryResultSetModelValueNode model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<LanguageSearchQueryResultSetModel>
    {
        
        #region Constructors
        /// <summary>
        /// This constructor builds the node without a wrapped result row, for callers that assign
        /// the value later.
        /// </summary>
        public LanguageSearchQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given result row to the base class unchanged, which then holds it as the
        /// node's value.
        /// </summary>
        public LanguageSearchQueryResultSetModelValueNodeGenerated(LanguageSearchQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
