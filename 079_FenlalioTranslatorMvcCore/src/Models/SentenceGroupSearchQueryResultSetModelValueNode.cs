/*
 * Concrete value node wrapping a result-row model. Both constructors forward to the generated
 * base, and the second hands the supplied model through as the node's value.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryResultSetModelValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryResultSetModelValueNodeGenerated
    {
        public SentenceGroupSearchQueryResultSetModelValueNode()
        {
        }

        public SentenceGroupSearchQueryResultSetModelValueNode(SentenceGroupSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
