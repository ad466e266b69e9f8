/*
 * Public concrete form of the abstract result-row value-node collection. Its only member is a
 * constructor that runs the generated base constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public SentenceGroupSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
