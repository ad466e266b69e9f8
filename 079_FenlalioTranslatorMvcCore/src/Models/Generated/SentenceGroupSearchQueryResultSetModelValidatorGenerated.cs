/*
 * Generated validator base for the result-row model. OnValidate examines nothing and returns true,
 * so with this base alone every row is accepted.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryResultSetModelValidatorGenerated : NodeValidator<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel>
    {
        protected override bool OnValidate(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel node)
        {
            bool baseValidationResult = true;


            return baseValidationResult;
        }

        protected SentenceGroupSearchQueryResultSetModelValidatorGenerated()
        {
        }
    }
}
