/*
 * Concrete collection of search-parameter models, with all behaviour inherited from its generated
 * base.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchQueryParametersModelCollection : LanguageSearchQueryParametersModelCollectionGenerated
    {
    }
}
