/*
 * Concrete language model collection; all of its behaviour comes from
 * LanguageModelCollectionGenerated.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageModelCollection : LanguageModelCollectionGenerated
    {
    }
}
