/*
 * Builds Elasticsearch query bodies from a SearchParameters instance and sends them through one
 * shared low-level client. It turns the hits into ids, company codes or typed documents, upserts
 * documents, and reads an analyzer tokenizer from index settings. Every public method first copies
 * its connection string into the static elasticSearchConnection and then goes through Client,
 * which builds the client lazily from that field. The client is cached in a static field, so later
 * calls in the same process keep using the connection string present when Client was first read.
 * GetSearchPostData builds a paged match query with optional company filtering, and
 * GetSearchPostDataWithMultimatchQuery builds a prefix-style multi-field search that is always
 * filtered by one company code.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Elasticsearch.Net;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Entities.ElasticSearch;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public partial class ElasticSearchHelper
    {
        #region Private Properties
        /// <summary>
        /// Written by each public method just before Client is read, but it only matters on the
        /// first access, when the client is created from it.
        /// </summary>
        private static string elasticSearchConnection { get; set; }

        /// <summary>
        /// A number of minutes, turned into the request timeout through TimeSpan.FromMinutes.
        /// </summary>
        private const int ES_REQUEST_TIMEOUT = 1;

        /// <summary>
        /// Cached client shared by every call; it stays null until Client is first read
        /// successfully.
        /// </summary>
        private static ElasticLowLevelClient _Client;

        private static ElasticLowLevelClient Client
        {
            get
            {
                // The client is created once. new Uri throws if elasticSearchConnection is null or
                // not an absolute URI, and because _Client is then left null, the next access
                // tries again.
                if (_Client == null)
                {
                    ConnectionConfiguration settings = new ConnectionConfiguration(new Uri(elasticSearchConnection));

                    settings.RequestTimeout(TimeSpan.FromMinutes(ES_REQUEST_TIMEOUT));
                    // Keeps request and response bytes buffered in memory so they stay available
                    // on the response after the call.
                    settings.DisableDirectStreaming(true);

                    _Client = new ElasticLowLevelClient(settings);
                }
                return _Client;
            }
        }

        #endregion

        #region Constants

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the body for SearchIdentifiers, SearchCompanyCodes and non-contract Search calls.
        /// It combines a match clause on Term (already escaped and wildcarded by SearchParameters),
        /// paging, a minimum score of 0.5 and a score sort, with the company filter chosen further
        /// down.
        /// </summary>
        private static PostData GetSearchPostData(SearchParameters searchParameters)
        {
            dynamic queryData;

            #region Object Query
            object elasticSearchQueryTerm;

            // The field list and the and-operator are sent only when at least one document field
            // is given. With null or empty DocumentFields, the match clause carries just the term
            // and its phrase options.
            if(searchParameters.DocumentFields != null && searchParameters.DocumentFields.Count() > 0)
            {
                elasticSearchQueryTerm =
                    new
                    {
                        query = searchParameters.Term,
                        fields = searchParameters.DocumentFields,
                        type = "phrase",
                        slop = 1,
                        prefix_length = 0,
                        fuzziness = "0",
                        default_operator = "and"
                    };
            }
            else
            {
                elasticSearchQueryTerm =
                    new
                    {
                        query = searchParameters.Term,
                        type = "phrase",
                        slop = 1,
                        prefix_length = 0,
                        fuzziness = "0"

                    };
            }

            #endregion

            // Serializes to a single sort entry, [{"_score":"desc","desc":"desc"}], which all
            // three query shapes below share.
            object orderedSort = new object[] { new { _score = "desc", desc = "desc" } };

            // A non-null CompanyCodes wins even if CompanyCode is also set, and becomes a terms
            // filter that matches any of the codes. Otherwise a blank CompanyCode means no filter
            // at all, and a set one means a single term filter.
            if(searchParameters.CompanyCodes != null)
            {
                // from skips Size * Interval hits, so Interval acts as a zero-based page number.
                // For example, Size 10 and Interval 2 give from 20, which returns hits 21 to 30.
                queryData =
                new
                {
                    from = searchParameters.Size * searchParameters.Interval,
                    size = searchParameters.Size,
                    min_score = 0.5,
                    sort = orderedSort,
                    query = new
                    {
                        @bool = new
                        {
                            must = new object[] { new { @match = elasticSearchQueryTerm } },
                            filter = new
                            {
                                terms = new
                                {
                                    CompanyCode = searchParameters.CompanyCodes
                                }
                            }
                        }
                    }
                };
            }
            else if (string.IsNullOrEmpty(searchParameters.CompanyCode))
            {
                // No company restriction here: the match clause is the whole query.
                queryData =
                new
                {
                    from = searchParameters.Size * searchParameters.Interval,
                    size = searchParameters.Size,
                    min_score = 0.5,
                    sort = orderedSort,
                    query = new { @match = elasticSearchQueryTerm }
                };
            }
            else
            {
                // The filter clause limits hits to one exact CompanyCode without changing their
                // score.
                queryData =
                    new
                    {
                        from = searchParameters.Size * searchParameters.Interval,
                        size = searchParameters.Size,
                        min_score = 0.5,
                        sort = orderedSort,
                        query = new
                        {
                            @bool = new
                            {
                                must = new object[] { new { @match = elasticSearchQueryTerm } },
                                filter = new { term = new { CompanyCode = searchParameters.CompanyCode } }
                            }
                        }
                    };
            }
            // Anonymous types serialize with their member names, so @bool and @match become the
            // plain JSON keys bool and match.
            string serializedQueryData = JsonConvert.SerializeObject(queryData);

            return PostData.String(serializedQueryData);
        }

        /// <summary>
        /// Builds the body for contract searches and for SearchIdentifiersWithMultiMatchQuery. It
        /// holds three bool_prefix multi_match clauses, over the plain fields and over their
        /// .preFolding and .sufFolding subfields, and any one of them may match. The body is always
        /// filtered by one lowercased company code and always starts at the first hit.
        /// </summary>
        private static PostData GetSearchPostDataWithMultimatchQuery(SearchParameters searchParameters)
        {
            // Evitar que aceda à pesquisa se não existisse nenhum termo de pesquisa 
            if (searchParameters == null)
            {
                // A null parameter object yields a null body instead of throwing here.
                return null;
            }

            // Variável que defini que tipo de query é que deve ser criado
            List<string> searchTermsPreFolding = new List<string>();
            List<string> searchTermsSufFolding = new List<string>();

            // Adiciona o .preFolding e o .sufFolding ao campo a ser pesquisado
            foreach (string field in searchParameters.DocumentFields)
            {
                // DocumentFields must be non-null because the loop enumerates it directly. A field
                // "Name" adds "Name.preFolding" to one list and "Name.sufFolding" to the other.
                searchTermsPreFolding.Add(field + ".preFolding");
                searchTermsSufFolding.Add(field + ".sufFolding");
            }

            // Código de baixo define a query realizada ao ElasticSearch a partir do .NET
            {
                // The company filter is always sent. A missing code becomes an empty value rather
                // than dropping the filter, and a set code is lowercased, so "ABC" is matched as
                // "abc".
                string companyCode = string.IsNullOrEmpty(searchParameters.CompanyCode) ? "" : searchParameters.CompanyCode.ToLower();
                {
                    // Para ordenar os valores em ordem decrescente
                    object orderedSort = new object[]
                {
                        new {
                            // unmapped_type long lets the sort on desc run even in an index where
                            // no such field is mapped, instead of failing the request.
                            _score = "desc",
                            desc = new { 
                                unmapped_type = "long", order = "desc" 
                            } } };

                    // Query para realizar a pesquisa
                    {
                        // Unlike GetSearchPostData, from is fixed at 0, so Interval is ignored
                        // here, and min_score is 0.1. The query text is TermWithoutFormatting, the
                        // raw term without escaping or wildcards. Within each clause every word is
                        // required, and the last word may match as a prefix.
                        object queryData = new
                        {
                            from = 0,
                            size = searchParameters.Size,
                            min_score = 0.1,
                            sort = orderedSort,
                            query = new
                            {
                                @bool = new
                                {
                                    should = new object[]
                                {
                                        new { multi_match = new { query = searchParameters.TermWithoutFormatting, type = "bool_prefix", @operator = "and", fields = searchTermsPreFolding.ToArray() } },
                                        new { multi_match = new { query = searchParameters.TermWithoutFormatting, type = "bool_prefix", @operator = "and", fields = searchTermsSufFolding.ToArray() } },
                                        new { multi_match = new { query = searchParameters.TermWithoutFormatting, type = "bool_prefix", @operator = "and", fields = searchParameters.DocumentFields, auto_generate_synonyms_phrase_query = true } }
                                    },
                                    filter = new object[]
                                    {
                                        new { term = new { CompanyCode = companyCode } }
                                    }
                                }
                            }
                        };
                        string serializedQueryData = JsonConvert.SerializeObject(queryData);
                        return PostData.String(serializedQueryData);
                    }
                }
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Does a typical search query based on an instance of search parameters and returns identifiers
        /// </summary>
        /// <param name="searchParameters">Instance of search parameters describing the search on ES</param>
        /// <returns>List of result identifiers</returns>
        public static long[] SearchIdentifiers(SearchParameters searchParameters)
        {
            // Overwrites the shared connection string, which only takes effect if this is the
            // first use of Client.
            elasticSearchConnection = searchParameters.ConnectionString;

            StringResponse response = null;

            response = Client.Search<StringResponse>(searchParameters.GetIndex(), GetSearchPostData(searchParameters));

            
            // On an unsuccessful call the method returns null rather than an empty array, so
            // callers must check for null.
            if (response.Success)
            {
                ElasticSearchResponse deserializedResponse = JsonConvert.DeserializeObject<ElasticSearchResponse>(response.Body);

                string[] ids = deserializedResponse.Hits.Hits.Select(hit => hit.Id).ToArray();

                // Every hit id must be a decimal integer string. Ids "12" and "7" become [12, 7],
                // in the order of the query's sort, while a non-numeric id makes long.Parse throw.
                return Array.ConvertAll(ids, s => long.Parse(s));
            }

            return null;
        }

        /// <summary>
        /// Call the ElasticSearch to search documents using MultiMaatchQuery.
        /// </summary>
        /// <param name="searchParameters">Instance of search parameters describing the search on ES</param>
        /// <returns></returns>
        public static long[] SearchIdentifiersWithMultiMatchQuery(SearchParameters searchParameters)
        {
            elasticSearchConnection = searchParameters.ConnectionString;

            StringResponse response = null;
            // Same flow as SearchIdentifiers but with the multi_match body, so Interval paging and
            // CompanyCodes have no effect.
            response = Client.Search<StringResponse>(searchParameters.GetIndex(), GetSearchPostDataWithMultimatchQuery(searchParameters));

            if (response.Success)
            {
                ElasticSearchResponse deserializedResponse = JsonConvert.DeserializeObject<ElasticSearchResponse>(response.Body);

                string[] ids = deserializedResponse.Hits.Hits.Select(hit => hit.Id).ToArray();

                return Array.ConvertAll(ids, s => long.Parse(s));
            }

            return null;
        }

        /// <summary>
        /// Runs the standard match search and returns each hit's CompanyCode. Hits outside the
        /// company index give null entries, because ElasticSearchIndexable reads Code only for that
        /// index.
        /// </summary>
        public static string[] SearchCompanyCodes(SearchParameters searchParameters)
        {
            elasticSearchConnection = searchParameters.ConnectionString;

            var response = Client.Search<StringResponse>(searchParameters.GetIndex(), GetSearchPostData(searchParameters));

            if (response.Success)
            {
                ElasticSearchResponse deserializedResponse = JsonConvert.DeserializeObject<ElasticSearchResponse>(response.Body);

                return deserializedResponse.Hits.Hits.Select(hit => hit.CompanyCode).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Returns the hits' _source documents deserialized to Type. SalesContract and
        /// ProcurementContract get the multi_match body, and every other index gets the match body.
        /// </summary>
        public static IEnumerable<Type> Search<Type>(SearchParameters searchParameters)
        {
            elasticSearchConnection = searchParameters.ConnectionString;

            StringResponse response = null;

            // Se a pesquisa dor no campo de contratos, então define-se o tipo de pesquisa a ser realizada
            if (searchParameters.Index == ElasticSearchDocumentType.SalesContract || searchParameters.Index == ElasticSearchDocumentType.ProcurementContract)
            {
                response = Client.Search<StringResponse>(searchParameters.GetIndex(), GetSearchPostDataWithMultimatchQuery(searchParameters));
            }
            else
            {
                response = Client.Search<StringResponse>(searchParameters.GetIndex(), GetSearchPostData(searchParameters));
            }

            if (response.Success)
            {
                // Ignoring missing members and null values lets the response carry fields that
                // these classes do not map.
                ElasticSearchResponse deserializedResponse = JsonConvert.DeserializeObject<ElasticSearchResponse>(response.Body, new JsonSerializerSettings
                    {
                        MissingMemberHandling = MissingMemberHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore
                    });

                // Select is lazy: each _source is re-serialized and parsed into Type only when the
                // caller enumerates the result, so deserialization errors surface in the caller's
                // loop, not here.
                return deserializedResponse.Hits.Hits.Select(hit => JsonConvert.DeserializeObject<Type>(hit.Document));
            }

            return null;
        }

        /// <summary>
        /// Partial update with doc_as_upsert. The fields in Document are merged into the existing
        /// document with this id, or the document is created from them if it is absent. Returns
        /// false without sending any request when the connection string is null or empty.
        /// </summary>
        public static bool IndexDocumentNode(IndexParameters indexParameters, string documentIdentifier)
        {
            elasticSearchConnection = indexParameters.ConnectionString;

            if (string.IsNullOrEmpty(elasticSearchConnection))
            {
                return false;
            }

            var indexContent = new { doc = indexParameters.Document, doc_as_upsert = true };

            string jsonSerialized = JsonConvert.SerializeObject(indexContent);

            var postData = PostData.String(jsonSerialized);

            // The document id goes into the update request path, and Success reports whether
            // Elasticsearch accepted the update.
            ElasticSearchIndexResponse response = Client.Update<ElasticSearchIndexResponse>(indexParameters.GetIndex(), documentIdentifier, postData);

            return response.Success;
        }

        public static bool IndexDocumentNode(IndexParameters indexParameters, long id)
        {
            // Numeric ids are stored as their decimal string, so 42 becomes "42", which is the
            // form SearchIdentifiers parses back.
            return IndexDocumentNode(indexParameters, id.ToString());
        }


        /// <summary>
        /// Reads settings.index.analysis.analyzer.my_analyzer.tokenizer from the index settings.
        /// Returns an empty string when the settings come back null or any level of that path is
        /// missing.
        /// </summary>
        public static string GetAnalyzerTokenizer(string baseUrl, ElasticSearchDocumentType elasticSearchDocumentType)
        { 
            var settings = GetIndexSettings(baseUrl, elasticSearchDocumentType);

            if (settings == null)  { return string.Empty; }

            string encodingTokenizer = "";

            if (settings.settings != null && settings.settings.index!=null && settings.settings.index.analysis!=null
                && settings.settings.index.analysis.analyzer!=null && settings.settings.index.analysis.analyzer.my_analyzer!=null)
            {
                encodingTokenizer = settings.settings.index.analysis.analyzer.my_analyzer.tokenizer;
            }

            return encodingTokenizer;
        }

        #endregion
    }
}
