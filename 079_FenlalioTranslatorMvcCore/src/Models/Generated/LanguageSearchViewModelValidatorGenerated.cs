namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class implements the validation checks for validating the node LanguageSearchViewModel<para />
    /// In this class all the instantiated child nodes are transversed and its validate methods invoked.<para />
    /// The code inside this class should not be modified, instead insert additional validation code inside the partial OnValidate method<para />
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchViewModelValidatorGenerated : NodeValidator<LanguageSearchViewModel>
    {
        
        #region Validate method
        /// <summary>
        /// This always returns true, so the search view has no view-level rule. A paging range
        /// check, for example StartIndex not greater than EndIndex, would belong here.
        /// </summary>
        protected override bool OnValidate(LanguageSearchViewModel node)
        {
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}
