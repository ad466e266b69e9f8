namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSearchQueryQueryResultSetModelValueNode model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<LanguageSearchQueryQueryResultSetModel>
    {
        
        #region Constructors
        /// <summary>
        /// The parameterless constructor leaves the wrapped model to the base class and is kept for
        /// code that builds the node before it has a value, such as serialization or model binding.
        /// </summary>
        public LanguageSearchQueryQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the result row straight to the base class, which holds it as the node's value.
        /// The row stays a separate model object and is not copied here.
        /// </summary>
        public LanguageSearchQueryQueryResultSetModelValueNodeGenerated(LanguageSearchQueryQueryResultSetModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
