/*
 * Concrete validator that the search-parameters model constructor instantiates. It inherits the
 * generated OnValidate, which returns true.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryParametersModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryParametersModelValidatorGenerated
    {
        public SentenceGroupSearchQueryParametersModelValidator()
        {
        }
    }
}
