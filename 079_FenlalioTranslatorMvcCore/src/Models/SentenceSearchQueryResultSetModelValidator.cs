/*
 * Concrete search-result validator; it inherits the generated OnValidate, which returns true for
 * every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryResultSetModelValidator : SentenceSearchQueryResultSetModelValidatorGenerated
    {
    }
}
