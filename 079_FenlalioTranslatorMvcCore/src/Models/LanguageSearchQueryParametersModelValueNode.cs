/*
 * Concrete value node that wraps one LanguageSearchQueryParametersModel; both constructors forward
 * to the generated base, and the second passes the model on unchanged.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchQueryParametersModelValueNode : LanguageSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public LanguageSearchQueryParametersModelValueNode() { }
        public LanguageSearchQueryParametersModelValueNode(LanguageSearchQueryParametersModel value) : base(value) { }

        #endregion
    }
}
