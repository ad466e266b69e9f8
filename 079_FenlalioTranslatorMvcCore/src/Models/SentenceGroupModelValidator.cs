/*
 * Concrete validator over SentenceGroupModelValidatorGenerated. It defines no rules of its own,
 * only a constructor.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupModelValidatorGenerated
    {
        public SentenceGroupModelValidator()
        {
        }
    }
}
