#pragma warning disable 1591

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Validator class for <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceGetAllByLanguageAndGroupQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(SentenceGetAllByLanguageAndGroupQueryParametersModel node)
        {
            // No rule is checked across the query parameters, so a start after the end or a
            // missing language passes this step. Only the checks run by the base NodeValidator
            // apply.
            bool result = true;
            return result;
        }
    }
}
#pragma warning restore 1591
