/*
 * Concrete validator for KeyListValuePair models; it takes every behavior unchanged from its
 * generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyListValuePairModelValidator : KeyListValuePairModelValidatorGenerated
    {
        public KeyListValuePairModelValidator()
        {
        }
    }
}
