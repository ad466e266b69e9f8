/*
 * Public concrete form of the abstract search-parameters value-node collection. It adds nothing
 * beyond a constructor that runs the generated base constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public SentenceGroupSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
