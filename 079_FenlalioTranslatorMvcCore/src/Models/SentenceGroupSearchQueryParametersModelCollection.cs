/*
 * Publicly constructible collection of search-parameters models, built on the abstract generated
 * base that has only a protected constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryParametersModelCollection : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryParametersModelCollectionGenerated
    {
        public SentenceGroupSearchQueryParametersModelCollection()
        {
        }
    }
}
