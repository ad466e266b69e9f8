// Small working replacement of the GlobalIndex search service contract and client (the maker's search
// server over its global index is not available here): Search counts the entities this project logs
// for indexing (dbo.NIELog, the Indexing module's entries: the latest entry of each entity, unless it
// deletes it) whose nickname or unique code match the words asked, within the scope's object types.
// ManagementSearch throws EndpointNotFoundException, as a WCF client does when its service is down.
// Only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace GlobalIndex.Services.SearchService.Contracts
{
    public class GlobalIndexSearchServiceClient : IDisposable
    {
        public GlobalIndexSearchResultDataContract Search(GlobalIndexSearchParameterDataContract parameters)
        {
            // The latest log entry of each entity (class name and id) says whether it is in the index.
            var latest = new Dictionary<string, object[]>();
            Repository.ExecuteQueryReader(CommonSettings.CommonDataBaseName,
                "SELECT \"NIEClassName\", \"NIEId\", \"NIENickname\", \"NIEEntityUniqueCode\", \"Action\" FROM dbo.NIELog ORDER BY \"Id\"",
                new RepositoryParameterCollection(),
                dr =>
                {
                    while (dr.Read())
                    {
                        var row = new object[dr.FieldCount];
                        dr.GetValues(row);
                        latest[row[0] + "#" + row[1]] = row;
                    }
                });

            int total = 0;
            foreach (object[] entry in latest.Values)
            {
                bool deleted = entry[4] is int && (int)entry[4] == (int)NIEActionEnum.Delete;
                bool inScope = parameters.Scope == null || parameters.Scope.Count == 0 || parameters.Scope.Contains(Convert.ToString(entry[0]));
                if (!deleted && inScope && Matches(parameters, Convert.ToString(entry[2]) + " " + Convert.ToString(entry[3])))
                {
                    total++;
                }
            }
            return new GlobalIndexSearchResultDataContract { TotalResults = total };
        }

        /// <summary>Every word of AllWords2Search, the exact phrase, one of OneOrMoreWords2Search and none of WordsToExclude2Search (each when given), case-insensitive.</summary>
        private static bool Matches(GlobalIndexSearchParameterDataContract parameters, string text)
        {
            var words = new HashSet<string>(Words(text), StringComparer.OrdinalIgnoreCase);
            var any = Words(parameters.OneOrMoreWords2Search);
            return Words(parameters.AllWords2Search).All(words.Contains)
                && (string.IsNullOrWhiteSpace(parameters.ExactPhrase2Search) || text.IndexOf(parameters.ExactPhrase2Search.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                && (any.Length == 0 || any.Any(words.Contains))
                && !Words(parameters.WordsToExclude2Search).Any(words.Contains);
        }

        private static string[] Words(string text)
        {
            return (text ?? string.Empty).Split(new[] { ' ', '\t', ',', ';', '.', '-', '_', '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public ManagementGlobalSearchResponseMessage ManagementSearch(ManagementGlobalSearchRequestMessage request)
        {
            throw Unavailable("ManagementSearch");
        }

        public void Close()
        {
        }

        public void Abort()
        {
        }

        public void Dispose()
        {
        }

        private static EndpointNotFoundException Unavailable(string operation)
        {
            return new EndpointNotFoundException("The GlobalIndex search service is not available in this deployment (" + operation + ").");
        }
    }

    public class GlobalIndexSearchParameterDataContract
    {
        public string AllWords2Search { get; set; }
        public string ExactPhrase2Search { get; set; }
        public string OneOrMoreWords2Search { get; set; }
        public string WordsToExclude2Search { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public CustomList<string> Markets { get; set; }
        public CustomList<string> Scope { get; set; }
        public int StartIdx { get; set; }
        public int EndIdx { get; set; }
    }

    public class GlobalIndexSearchResultDataContract
    {
        public int TotalResults { get; set; }
    }

    public class GlobalIndexSearchResultItemDataContract
    {
        public string NieId { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        /// <summary>The creation date as text.</summary>
        public string CreationDate { get; set; }
        public string State { get; set; }
        public string Type { get; set; }
        public string NieClassName { get; set; }
        public string SystemId { get; set; }
        public string UserResponsible { get; set; }
    }

    public class ManagementGlobalSearchRequestMessage
    {
        public string AllWords2Search { get; set; }
        public string ExactPhrase2Search { get; set; }
        public string OneOrMoreWords2Search { get; set; }
        public string WordsToExclude2Search { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public CustomList<string> Scope { get; set; }
    }

    public class ManagementGlobalSearchResponseMessage
    {
        public string[] Ids { get; set; }
    }
}
