/*
 * Concrete value node that wraps one LanguageModel; both constructors forward to the generated
 * base, and the second passes the model on unchanged.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageModelValueNode : LanguageModelValueNodeGenerated
    {
        #region Constructors

        public LanguageModelValueNode() { }
        public LanguageModelValueNode(LanguageModel value) : base(value) { }

        #endregion
    }
}
