/*
 * Concrete validator for the bulk-action model; the model's generated constructor assigns an
 * instance of it to Validator.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


using Fenlalio.Translator.Mvc.Core.Models.Generated;



namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// 	Validador de objectos do tipo HorizontalLanguageManagementBulkActionModel.
  	/// </summary>
    [Serializable]
    public class HorizontalLanguageManagementBulkActionModelValidator : HorizontalLanguageManagementBulkActionModelValidatorGenerated
    {
        #region CTOR
        /// <summary>
        /// Adds no rules; the inherited OnValidate returns true for every model, so only overrides
        /// placed in this class would change the outcome.
        /// </summary>
        public HorizontalLanguageManagementBulkActionModelValidator() : base()
        {
            
        } // CTOR
        #endregion // CTOR
    } // class HorizontalLanguageManagementBulkActionModelValidator : HorizontalLanguageManagementBulkActionModelValidatorGenerated
} // namespace Fenlalio.Translator.Mvc.Core.Models
