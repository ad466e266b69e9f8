/*
 * Concrete value node wrapping a search-parameters model. Both constructors forward to the
 * generated base, and the second passes the given model through as the node's value.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryParametersModelValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryParametersModelValueNodeGenerated
    {
        public SentenceGroupSearchQueryParametersModelValueNode()
        {
        }

        public SentenceGroupSearchQueryParametersModelValueNode(SentenceGroupSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
