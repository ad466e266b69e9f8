namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class implements the validation checks for validating the node LanguageSelectModel<para />
    /// In this class all the instantiated child nodes are transversed and its validate methods invoked.<para />
    /// The code inside this class should not be modified, instead insert additional validation code inside the partial OnValidate method<para />
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSelectModelValidatorGenerated : NodeValidator<LanguageSelectModel>
    {
        
        #region Validate method
        /// <summary>
        /// This always returns true, so nothing here checks that the selected language or scope id
        /// is present in its list.
        /// </summary>
        protected override bool OnValidate(LanguageSelectModel node)
        {
            bool isValid = true;
            return isValid;
        }
        #endregion
    }
}
