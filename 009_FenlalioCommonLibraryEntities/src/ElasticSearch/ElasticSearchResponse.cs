/*
 * Top-level search response body, in which only the hits section is mapped and other keys are
 * ignored.
 */
using Newtonsoft.Json;
using Elasticsearch.Net;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    class ElasticSearchResponse : ElasticsearchResponse<StringResponse>
    {
        [JsonProperty(PropertyName = "hits")]
        public ElasticSearchHits Hits { get; set; }
    }
}
