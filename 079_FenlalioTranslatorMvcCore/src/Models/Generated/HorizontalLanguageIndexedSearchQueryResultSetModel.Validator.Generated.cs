/*
 * Defines the abstract validation base for a single search-result row model. The result-set
 * model's constructor instantiates it through the concrete subclass. Its OnValidate override runs
 * no checks.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// 	Validador de objectos do tipo HorizontalLanguageIndexedSearchQueryResultSetModel.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<HorizontalLanguageIndexedSearchQueryResultSetModel>
    {
        #region Validação

        /// <summary>
        /// Overrides the NodeValidator hook for the typed node; the node argument is never read.
        /// </summary>
        protected override bool OnValidate(HorizontalLanguageIndexedSearchQueryResultSetModel node)
        {
            // Starts true and is never changed, so every result row passes, including one whose
            // value nodes are all empty.
            bool valid = true;

            return valid;
        } // OnValidate(HorizontalLanguageIndexedSearchQueryResultSetModel node)

        #endregion // Validação
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<HorizontalLanguageIndexedSearchQueryResultSetModel>
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
