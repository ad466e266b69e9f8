/*
 * Concrete search-parameters model. Its nodes, dirty tracking and validator all come from the
 * generated base, and it adds only a public constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryParametersModel : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryParametersModelGenerated
    {
        public SentenceGroupSearchQueryParametersModel()
        {
        }
    }
}
