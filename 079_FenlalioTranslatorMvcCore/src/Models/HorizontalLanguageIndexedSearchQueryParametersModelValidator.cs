/*
 * Concrete validator for the search-parameters model with no rules of its own; any validation it
 * performs comes from its generated base class.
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
    /// 	Validador de objectos do tipo HorizontalLanguageIndexedSearchQueryParametersModel.
  	/// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryParametersModelValidator : HorizontalLanguageIndexedSearchQueryParametersModelValidatorGenerated
    {
        #region CTOR
        /// <summary>
        /// Only chains to the base constructor; code added here runs after the base is initialised.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValidator() : base()
        {
            
        } // CTOR
        #endregion // CTOR
    } // class HorizontalLanguageIndexedSearchQueryParametersModelValidator : HorizontalLanguageIndexedSearchQueryParametersModelValidatorGenerated
} // namespace Fenlalio.Translator.Mvc.Core.Models
