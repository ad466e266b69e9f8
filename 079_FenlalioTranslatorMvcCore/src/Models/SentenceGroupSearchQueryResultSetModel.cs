/*
 * Concrete result-row model. Its id, code and group type nodes and its validator all come from the
 * generated base.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryResultSetModel : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryResultSetModelGenerated
    {
        public SentenceGroupSearchQueryResultSetModel()
        {
        }
    }
}
