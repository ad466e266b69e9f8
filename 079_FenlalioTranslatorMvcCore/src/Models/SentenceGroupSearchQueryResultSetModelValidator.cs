/*
 * Concrete validator that the result-row model constructor creates. The inherited OnValidate
 * accepts every row by returning true.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryResultSetModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryResultSetModelValidatorGenerated
    {
        public SentenceGroupSearchQueryResultSetModelValidator()
        {
        }
    }
}
