// Stand-in for the AlneDex Community tendering operations that part 036 (finish publish contract
// create receipt consumer agent) calls to read a contract notice and its documents: the service is
// not available here, so every call throws EndpointNotFoundException. Only the members this
// project calls.
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static GetContractNoticeInfoByUniqueIdentifierResponseMessage GetContractNoticeInfoByUniqueIdentifier(this TenderingServiceClient client, GetContractNoticeInfoByUniqueIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractNoticeInfoByUniqueIdentifier");
        }

        public static ContractNoticeGetDocumentListResponseMessage ContractNoticeGetDocumentList(this TenderingServiceClient client, ContractNoticeGetDocumentListRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "ContractNoticeGetDocumentList");
        }
    }

    public class GetContractNoticeInfoByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeInfoByUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string UniqueIdentifier { get; set; }
    }

    /// <summary>A contract notice: its Id and its state (50 and above: published).</summary>
    public class ContractNoticeBaseInfoDataContract
    {
        public long Id { get; set; }
        public int BaseState { get; set; }
    }

    public class GetContractNoticeInfoByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public ContractNoticeBaseInfoDataContract QueryResult { get; set; }
    }

    public class ContractNoticeGetDocumentListRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeGetDocumentListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public long ContractNoticeId { get; set; }
    }

    public class ContractNoticeGetDocumentListResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<DocumentDataContract> ContractNoticeDocuments { get; set; }
    }
}
