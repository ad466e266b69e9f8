#pragma warning disable 1591

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Validator class for <see cref="Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceExtractionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel>
    {
        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel node)
        {
            // No model-level rule is checked here, so this step always reports success. Any checks
            // the base NodeValidator runs still apply.
            bool result = true;
            return result;
        }
    }
}
#pragma warning restore 1591
