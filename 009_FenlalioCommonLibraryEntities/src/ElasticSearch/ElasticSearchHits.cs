/*
 * Maps the hits section of a search response: the total count with its relation, the highest
 * score, and the individual hits.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    class ElasticSearchHits
    {
        [JsonProperty(PropertyName = "total")]
        public ElasticSearchHitsTotal Total { get; set; }

        [JsonProperty(PropertyName = "max_score")]
        public decimal? MaximumScore { get; set; }
        
        /// <summary>
        /// Needs no JsonProperty because Newtonsoft matches the "hits" key to this property without
        /// regard to case.
        /// </summary>
        public IEnumerable<ElasticSearchIndexable> Hits { get; set; }
    }

    public class ElasticSearchHitsTotal
    {
        [JsonProperty(PropertyName = "value")]
        public int Value { get; set; }

        [JsonProperty(PropertyName = "relation")]
        public string Relation { get; set; }
    }
}
