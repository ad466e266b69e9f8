/*
 * Wraps the generated validator in a serializable subclass whose parameterless constructor adds no
 * logic.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]    public class SentenceManagementModelValidator : SentenceManagementModelValidatorGenerated
    {
        public SentenceManagementModelValidator()
        {
        }
    }
}
