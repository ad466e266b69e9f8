/*
 * Public concrete collection over SentenceGroupModelCollectionGenerated, adding only a
 * parameterless constructor.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupModelCollection : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupModelCollectionGenerated
    {
        public SentenceGroupModelCollection()
        {
        }
    }
}
