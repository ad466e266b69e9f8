// Stand-in for the AlneDex Community support-data service contract and client: the service is not
// available here. The project stores no document classifications, so DocClassificationsSelectSearchNoPaging
// finds none (an empty list); the other calls throw EndpointNotFoundException. Only the members this
// project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public partial class SupportDataServiceClient : IDisposable
    {
        /// <summary>
        /// The request, QueryParameters filters included, is never read, so every call gets the
        /// same answer whatever portal, company, language or DescFilter it names.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingResponseMessage DocClassificationsSelectSearchNoPaging(DocClassificationsSelectSearchNoPagingRequestMessage request)
        {
            // A fresh response whose QueryResult is an empty list rather than null, so a caller's
            // loop over it runs zero times.
            return new DocClassificationsSelectSearchNoPagingResponseMessage { QueryResult = new CustomListDataContract<DocClassificationsSelectSearchNoPagingQueryResultSetDataContract>() };
        }

        public GetActiveClarificationQuestionTypeListResponseMessage GetActiveClarificationQuestionTypeList(GetActiveClarificationQuestionTypeListRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetActiveClarificationQuestionTypeList");
        }

        /// <summary>
        /// Nothing to release: the stub opens no connection, so calling Dispose once or several
        /// times does nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>Whose support data a query reads.</summary>
    public enum SupportDataAccessTypeDataContract
    {
        PLATFORM,
        ListActionAccessType,
        SupplierResponse
    }

    /// <summary>A text in several languages; CurrentValue is the one in the request's language.</summary>
    public class MultiLanguageStringDataContract
    {
        public string CurrentValue { get; set; }
    }

    public class DocClassificationsSelectSearchNoPagingRequestMessage : RequestMessageDataContract
    {
        public DocClassificationsSelectSearchNoPagingRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public DocClassificationsSelectSearchNoPagingQueryParametersDataContract QueryParameters { get; set; }
    }

    public class DocClassificationsSelectSearchNoPagingQueryParametersDataContract
    {
        public string OwnerPortalCode { get; set; }
        public string OwnerCompanyCode { get; set; }
        public string Language { get; set; }
        public bool OnlyActive { get; set; }
        public string DescFilter { get; set; }
    }

    public class DocClassificationsSelectSearchNoPagingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<DocClassificationsSelectSearchNoPagingQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class DocClassificationsSelectSearchNoPagingQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Description { get; set; }
        public string UniqueIdentifier { get; set; }
    }

    public class GetActiveClarificationQuestionTypeListRequestMessage : RequestMessageDataContract
    {
        public GetActiveClarificationQuestionTypeListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetActiveClarificationQuestionTypeListQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetActiveClarificationQuestionTypeListQueryParametersDataContract
    {
        public SupportDataAccessTypeDataContract AccessType { get; set; }
        public string OwnerCompanyCode { get; set; }
        public string OwnerPortalCode { get; set; }
    }

    public class GetActiveClarificationQuestionTypeListResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ClarificationQuestionTypeListDataContract> QueryResult { get; set; }
    }

    public class ClarificationQuestionTypeListDataContract
    {
        public ClarificationQuestionTypeCUDListDataContract ClarificationQuestionTypes { get; set; }
    }

    public class ClarificationQuestionTypeCUDListDataContract
    {
        public CustomListDataContract<ClarificationQuestionTypeUpdateDataContract> ExistingEntities { get; set; }
    }

    public class ClarificationQuestionTypeUpdateDataContract
    {
        public string UniqueIdentifier { get; set; }
        public MultiLanguageStringDataContract Description { get; set; }
        public bool Disabled { get; set; }
    }
}
