using System;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public partial class ElasticSearchHelper
    {
        /// <summary>
        /// Reads the settings of the document type's index from "{baseUrl}/{index}/_settings" and
        /// returns the index's entry of the answer (with its "settings" member); null when the server
        /// answers with an error status (e.g. no such index) or the index is missing from the answer.
        /// </summary>
        private static dynamic GetIndexSettings(string baseUrl, ElasticSearchDocumentType elasticSearchDocumentType)
        {
            string index = elasticSearchDocumentType.ToString().ToLower();
            string body;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                try
                {
                    body = client.DownloadString(string.Format("{0}/{1}/_settings", baseUrl.TrimEnd('/'), index));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    return null;
                }
            }
            return JObject.Parse(body)[index];
        }
    }
}
