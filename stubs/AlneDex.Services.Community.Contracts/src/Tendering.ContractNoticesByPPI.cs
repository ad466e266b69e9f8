// Stand-in for the AlneDex Community tendering operations that part 049 (documents zip dispatcher
// agent) calls to list a procedure's contract notices and their documents: the service is not
// available here, so every call throws EndpointNotFoundException. The client class is not partial,
// so the calls are extension methods. Only the members this project calls.
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static GetAllContractNoticesInfoByPPIResponseMessage GetAllContractNoticesInfoByPPI(this TenderingServiceClient client, GetAllContractNoticesInfoByPPIRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetAllContractNoticesInfoByPPI");
        }

        public static GetContractNoticeDocumentsByPPIResponseMessage GetContractNoticeDocumentsByPPI(this TenderingServiceClient client, GetContractNoticeDocumentsByPPIRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractNoticeDocumentsByPPI");
        }
    }
}

namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    public partial class GetAllContractNoticesInfoByPPIRequestMessage : RequestMessageDataContract
    {
        public GetAllContractNoticesInfoByPPIRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string PPI { get; set; }
    }

    /// <summary>One contract notice of a procedure, with its request and questionnaire file.</summary>
    public partial class GetAllContractNoticesInfoByPPIQueryResultSetDataContract
    {
        public string UniqueIdentifier { get; set; }
        public string ManagingAuthorityCompanyCode { get; set; }
        public string Market { get; set; }
        public string RequestUniqueIdentifier { get; set; }
        public string QuestionnaireFileId { get; set; }
        public string QuestionnaireKeyLocation { get; set; }
        public string QuestionnairePdfFileName { get; set; }
    }

    public partial class GetAllContractNoticesInfoByPPIResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetAllContractNoticesInfoByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class GetContractNoticeDocumentsByPPIRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeDocumentsByPPIRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string PPIUniqueIdentifier { get; set; }
    }

    /// <summary>One document of a contract notice of a procedure, by the request it belongs to.</summary>
    public partial class GetContractNoticeDocumentsByPPIQueryResultSetDataContract
    {
        public string RequestUniqueIdentifier { get; set; }
        public string DocumentName { get; set; }
        public string FileId { get; set; }
        public string KeyLocation { get; set; }
        public DocumentStateDataContract DocumentState { get; set; }
    }

    public partial class GetContractNoticeDocumentsByPPIResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetContractNoticeDocumentsByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }
}
