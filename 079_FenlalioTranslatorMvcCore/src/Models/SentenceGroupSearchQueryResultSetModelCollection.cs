/*
 * Publicly constructible collection of result-row models, built on the abstract generated base
 * that exposes only a protected constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchQueryResultSetModelCollection : Fenlalio.Translator.Mvc.Core.Models.Generated.SentenceGroupSearchQueryResultSetModelCollectionGenerated
    {
        public SentenceGroupSearchQueryResultSetModelCollection()
        {
        }
    }
}
