/*
 * Public concrete collection value node over
 * SentenceGroupModelValueNodeCollectionValueNodeGenerated, defining nothing beyond a parameterless
 * constructor.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupModelValueNodeCollectionValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupModelValueNodeCollectionValueNodeGenerated
    {
        public SentenceGroupModelValueNodeCollectionValueNode()
        {
        }
    }
}
