/*
 * Represents one search hit. Its _source is kept as an opaque object that callers read back either
 * as JSON text or as a lowercased company code.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    class ElasticSearchIndexable
    {
        [JsonProperty(PropertyName = "_index")]
        public string Index { get; set; }

        [JsonProperty(PropertyName = "_type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "_id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "_score")]
        public decimal? Score { get; set; }

        /// <summary>
        /// Private, yet Newtonsoft still fills it because of the JsonProperty attribute; it is
        /// reached only through Document and CompanyCode.
        /// </summary>
        [JsonProperty(PropertyName = "_source")]
        private object Source { get; set; }

        [JsonIgnore]
        public string Document
        {
            get
            {
                // Serializes the parsed source back to JSON so that Search<Type> can deserialize
                // it into any target type.
                return JsonConvert.SerializeObject(Source);
            }
        }

        [JsonIgnore]
        public string CompanyCode
        {
            get
            {
                // Por enquanto apenas devolve se índice corresponder a uma companhia.
                if(Index == ElasticSearchDocumentType.Company.ToString().ToLower())
                {
                    return JObject.FromObject(Source)["Code"].ToString().ToLower();
                }
                return null;
            }
        }
    }
}
