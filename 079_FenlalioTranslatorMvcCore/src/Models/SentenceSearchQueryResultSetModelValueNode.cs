/*
 * Value node wrapping one search-result row model; both constructors forward to the generated
 * base, and the second passes the model to wrap as its value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryResultSetModelValueNode : SentenceSearchQueryResultSetModelValueNodeGenerated
    {
        public SentenceSearchQueryResultSetModelValueNode() { }
        public SentenceSearchQueryResultSetModelValueNode(SentenceSearchQueryResultSetModel value) : base(value) { }
    }
}
