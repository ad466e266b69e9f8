namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class implements the validation checks for validating the node LanguageSearchQueryQueryResultSetModel<para />
    /// In this class all the instantiated child nodes are transversed and its validate methods invoked.<para />
    /// The code inside this class should not be modified, instead insert additional validation code inside the partial OnValidate method<para />
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<LanguageSearchQueryQueryResultSetModel>
    {
        
        #region Validate method
        /// <summary>
        /// This adds no rule of its own and always returns true, so only what the base validator
        /// does with the child nodes decides the outcome. A rule for the result row would return
        /// false here to mark the row invalid.
        /// </summary>
        protected override bool OnValidate(LanguageSearchQueryQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}
