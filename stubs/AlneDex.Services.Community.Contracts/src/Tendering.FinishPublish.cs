// Stand-in for the AlneDex Community services that part 030 (publish request and negotiation
// request dispatcher agents) calls: the tendering operations that finish publishing a contract
// notice or a negotiation, and the common service's cipher key pair of a document. The services are
// not available here, so every call throws EndpointNotFoundException. The tendering client is not
// partial, so its calls are extension methods. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static FinnishPublishContractResponseMessage FinnishPublishContract(this TenderingServiceClient client, FinnishPublishContractRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "FinnishPublishContract");
        }

        public static FinishPublishNegotiationResponseMessage FinishPublishNegotiation(this TenderingServiceClient client, FinishPublishNegotiationRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "FinishPublishNegotiation");
        }
    }

    public partial class FinnishPublishContractRequestMessage : RequestMessageDataContract
    {
        public FinnishPublishContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ContractNoticeUniqueIdentifier { get; set; }
        public string LegalFrameworkCountryCode { get; set; }
        public string QuestionnaireFileId { get; set; }
        public string QuestionnaireKeyLocation { get; set; }
        public string ExtraInfo { get; set; }
        public CustomListDataContract<string> RemovedInvitationCompanyCodes { get; set; }
        public bool MatchInterests { get; set; }
        public string FilterCountryOriginCode { get; set; }
    }

    public partial class FinnishPublishContractResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
    }

    public partial class FinishPublishNegotiationRequestMessage : RequestMessageDataContract
    {
        public FinishPublishNegotiationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string NegotiationNoticeUID { get; set; }
        public string QuestionnaireFileId { get; set; }
        public string QuestionnaireKeyLocation { get; set; }
        public string NegotiationRequestDocUniqueName { get; set; }
        public CustomListDataContract<string> RemovedPimIds { get; set; }
    }

    public partial class FinishPublishNegotiationResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Common
{
    /// <summary>The kind of document a cipher key pair belongs to.</summary>
    public enum DocumentTypeDataContract
    {
        ProcedureRequest
    }

    /// <summary>Community common service: the cipher key pairs of documents.</summary>
    public partial class CommonServiceClient : IDisposable
    {
        public GetCipherPublicKeyResponseMessage GetCipherPublicKey(GetCipherPublicKeyRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("common", "GetCipherPublicKey");
        }

        public GenerateCipherKeyPairResponseMessage GenerateCipherKeyPair(GenerateCipherKeyPairRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("common", "GenerateCipherKeyPair");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetCipherPublicKeyRequestMessage : RequestMessageDataContract
    {
        public GetCipherPublicKeyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string DocumentUID { get; set; }
        public DocumentTypeDataContract DocumentType { get; set; }
    }

    public partial class GetCipherPublicKeyResponseMessage : ResponseMessageDataContract
    {
        public string Error { get; set; }
        public CustomListDataContract<byte> PublicKey { get; set; }
    }

    public partial class GenerateCipherKeyPairRequestMessage : RequestMessageDataContract
    {
        public GenerateCipherKeyPairRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string DocumentUID { get; set; }
        public string DocumentReference { get; set; }
        public DocumentTypeDataContract DocumentType { get; set; }
        public string PPI { get; set; }
    }

    public partial class GenerateCipherKeyPairResponseMessage : ResponseMessageDataContract
    {
        public string Error { get; set; }
    }
}
