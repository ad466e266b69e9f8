/*
 * Value node wrapping one search-parameter model; both constructors forward to the generated base,
 * and the second passes the model to wrap as its value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryParametersModelValueNode : SentenceSearchQueryParametersModelValueNodeGenerated
    {
        public SentenceSearchQueryParametersModelValueNode() { }
        public SentenceSearchQueryParametersModelValueNode(SentenceSearchQueryParametersModel value) : base(value) { }
    }
}
