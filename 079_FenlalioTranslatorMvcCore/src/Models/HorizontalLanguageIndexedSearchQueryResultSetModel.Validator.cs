/*
 * Concrete validator for a single search-result row; the row model's generated constructor creates
 * one and assigns it to Validator.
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
    /// 	Validador de objectos do tipo HorizontalLanguageIndexedSearchQueryResultSetModel.
  	/// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryResultSetModelValidator : HorizontalLanguageIndexedSearchQueryResultSetModelValidatorGenerated
    {
        #region CTOR
        /// <summary>
        /// Adds no state or rules; OnValidate is inherited from the generated base, which returns
        /// true for every row.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValidator() : base()
        {
            
        } // CTOR
        #endregion // CTOR
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValidator : HorizontalLanguageIndexedSearchQueryResultSetModelValidatorGenerated
} // namespace Fenlalio.Translator.Mvc.Core.Models
