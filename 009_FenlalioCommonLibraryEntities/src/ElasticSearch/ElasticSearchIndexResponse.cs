/*
 * Response type for update calls, of which ElasticSearchHelper reads only the inherited Success
 * flag.
 */
using Elasticsearch.Net;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    class ElasticSearchIndexResponse : ElasticsearchResponse<StringResponse>
    {
    }
}
