/*
 * Generated validator base for the search-parameters model. OnValidate inspects nothing on the
 * node and returns true, so with this base alone every model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryParametersModelValidatorGenerated : NodeValidator<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModel>
    {
        protected override bool OnValidate(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModel node)
        {
            bool baseValidationResult = true;


            return baseValidationResult;
        }

        protected SentenceGroupSearchQueryParametersModelValidatorGenerated()
        {
        }
    }
}
