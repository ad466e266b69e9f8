// Stand-in for the AlneDex Community tendering service call that part 048 (publish bidders replies
// list consumer agent) makes: the service is not available here, so the call throws
// EndpointNotFoundException. The client class is not partial, so the call is an extension method.
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static PublishRepliesListResponseMessage PublishRepliesList(this TenderingServiceClient client, PublishRepliesListRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "PublishRepliesList");
        }
    }

    public class PublishRepliesListRequestMessage : RequestMessageDataContract
    {
        public PublishRepliesListRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ArchiveUniqueIdentifier { get; set; }
        public string ContractNoticeUniqueIdentifier { get; set; }
        public string RequestUniqueIdentifier { get; set; }
        public string ReceiptFileId { get; set; }
        public string PublicMessageFileId { get; set; }
    }

    public class PublishRepliesListResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
