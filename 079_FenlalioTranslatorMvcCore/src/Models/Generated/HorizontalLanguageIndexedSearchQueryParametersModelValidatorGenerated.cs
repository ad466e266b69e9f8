/*
 * Declares the abstract validator base for HorizontalLanguageIndexedSearchQueryParametersModel
 * nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<HorizontalLanguageIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Applies no parameter checks. The result starts true and is returned as is, so index,
        /// order, state and text values are all accepted here whatever they hold.
        /// </summary>
        protected override bool OnValidate(HorizontalLanguageIndexedSearchQueryParametersModel node)
        {
            Boolean parentValid = true;
            return parentValid;
        }
    }
}
