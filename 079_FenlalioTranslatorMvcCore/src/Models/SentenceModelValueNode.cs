/*
 * Value node wrapping one sentence model; both constructors forward to the generated base, and the
 * second supplies the wrapped model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceModelValueNode : SentenceModelValueNodeGenerated
    {
        public SentenceModelValueNode() { }
        public SentenceModelValueNode(SentenceModel value) : base(value) { }
    }
}
