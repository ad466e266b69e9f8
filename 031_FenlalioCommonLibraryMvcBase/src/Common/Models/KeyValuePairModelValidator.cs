/*
 * Concrete validator for KeyValuePair models; its generated base accepts every model, and nothing
 * here adds a rule.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValuePairModelValidator : KeyValuePairModelValidatorGenerated
    {
        public KeyValuePairModelValidator()
        {
        }
    }
}
