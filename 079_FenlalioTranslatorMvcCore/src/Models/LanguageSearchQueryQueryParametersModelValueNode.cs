/*
 * Concrete value node that wraps one LanguageSearchQueryQueryParametersModel; the parameterless
 * constructor keeps the base default, and the other passes the model to the base unchanged.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchQueryQueryParametersModelValueNode : LanguageSearchQueryQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public LanguageSearchQueryQueryParametersModelValueNode() { }
        public LanguageSearchQueryQueryParametersModelValueNode(LanguageSearchQueryQueryParametersModel value) : base(value) { }

        #endregion
    }
}
