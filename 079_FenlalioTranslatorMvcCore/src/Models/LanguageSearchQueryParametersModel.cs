/*
 * Concrete search-parameter model with no additions; its nodes, IsDirty and validator come from
 * the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchQueryParametersModel : LanguageSearchQueryParametersModelGenerated
    {
    }
}
