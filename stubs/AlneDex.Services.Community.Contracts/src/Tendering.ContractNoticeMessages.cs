// Stand-in for the AlneDex Community tendering service, members called by part 056 (SyveTia message
// consumer agents): the service is not available here, so every call throws
// EndpointNotFoundException. The client class is not partial, so the calls are extension methods.
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static ContractNoticeInfoByPPIResponseMessage ContractNoticeInfoByPPI(this TenderingServiceClient client, ContractNoticeInfoByPPIRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "ContractNoticeInfoByPPI");
        }

        public static AddMessageToContractNoticeResponseMessage AddMessageToContractNotice(this TenderingServiceClient client, AddMessageToContractNoticeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "AddMessageToContractNotice");
        }
    }

    public class ContractNoticeInfoByPPIRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeInfoByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string PPIUniqueIdentifier { get; set; }
    }

    public class ContractNoticeInfoDataContract
    {
        public string ProcedureProfileName { get; set; }
    }

    public class ContractNoticeInfoByPPIResponseMessage : ResponseMessageDataContract
    {
        public ContractNoticeInfoDataContract QueryResult { get; set; }
    }

    /// <summary>Publishes a message (with its attachments) on a contract notice.</summary>
    public class AddMessageToContractNoticeRequestMessage : RequestMessageDataContract
    {
        public AddMessageToContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ProcedureRequestUniqueIdentifier { get; set; }
        public MessageDataContract PublicMessage { get; set; }
        public CustomListDataContract<DocumentDataContract> Attachments { get; set; }
    }

    public class AddMessageToContractNoticeResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
    }
}
