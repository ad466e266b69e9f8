/*
 * Concrete search-parameter model; its empty constructor implicitly runs the generated base
 * constructor, which creates the children and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryParametersModel : SentenceSearchQueryParametersModelGenerated
    {
        public SentenceSearchQueryParametersModel() { }
    }
}
