// Stand-in for the GlobalIndex search service contract and client: the global index service is not
// available here, so every search throws EndpointNotFoundException, as a WCF client does when its
// service is down. Only the members this project calls.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace GlobalIndex.Services.SearchService.Contracts
{
    public class GlobalIndexSearchServiceClient : IDisposable
    {
        public GlobalIndexSearchResultDataContract Search(GlobalIndexSearchParameterDataContract parameters)
        {
            throw Unavailable("Search");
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
