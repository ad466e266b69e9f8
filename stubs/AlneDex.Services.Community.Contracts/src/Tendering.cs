// Stand-in for the AlneDex Community tendering service contract and client: the service is not
// available here, so every call throws EndpointNotFoundException. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public partial class TenderingServiceClient : IDisposable
    {
        /// <summary>
        /// No field of the request is read, PPI included, and nothing is checked, so even a null
        /// request ends in the same exception.
        /// </summary>
        public GetContractNoticeByPPIContractNoticeResponseMessage GetContractNoticeByPPIContractNotice(GetContractNoticeByPPIContractNoticeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractNoticeByPPIContractNotice");
        }

        /// <summary>
        /// The six document-listing calls below behave alike: the RequestReference,
        /// ProcurementContractReference and CompanyCode set on the request are never read, and no
        /// QueryResult list is ever returned to the caller.
        /// </summary>
        public GetContractDocumentsByRequestReferenceResponseMessage GetContractDocumentsByRequestReference(GetContractDocumentsByRequestReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractDocumentsByRequestReference");
        }

        public GetReplyDocumentsByRequestReferenceResponseMessage GetReplyDocumentsByRequestReference(GetReplyDocumentsByRequestReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetReplyDocumentsByRequestReference");
        }

        public GetMessagesDocumentsByRequestReferenceResponseMessage GetMessagesDocumentsByRequestReference(GetMessagesDocumentsByRequestReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetMessagesDocumentsByRequestReference");
        }

        public GetContractDocumentsByProcurementContractReferenceResponseMessage GetContractDocumentsByProcurementContractReference(GetContractDocumentsByProcurementContractReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractDocumentsByProcurementContractReference");
        }

        public GetAttestationDocumentsByProcurementContractReferenceResponseMessage GetAttestationDocumentsByProcurementContractReference(GetAttestationDocumentsByProcurementContractReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetAttestationDocumentsByProcurementContractReference");
        }

        public GetContractExecutionDocumentsByProcurementContractReferenceResponseMessage GetContractExecutionDocumentsByProcurementContractReference(GetContractExecutionDocumentsByProcurementContractReferenceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractExecutionDocumentsByProcurementContractReference");
        }

        /// <summary>
        /// Nothing to release: the stub opens no connection, so calling Dispose once or several
        /// times does nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public partial class ContractNoticeDataContract
    {
        public string Market { get; set; }
        public string ManagingAuthorityCompanyCode { get; set; }
    }

    public class GetContractNoticeByPPIContractNoticeRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeByPPIContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetContractNoticeByPPIContractNoticeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string PPI { get; set; }
    }

    public class GetContractNoticeByPPIContractNoticeResponseMessage : ResponseMessageDataContract
    {
        public ContractNoticeDataContract Notice { get; set; }
    }

    /// <summary>One row per document and tag of a procedure request.</summary>
    public class RequestReferenceDocumentQueryResultSetDataContract
    {
        public long DocumentId { get; set; }
        public string Description { get; set; }
        public bool IsPublic { get; set; }
        public long TagId { get; set; }
        public long? TagDocId { get; set; }
        public string TagName { get; set; }
    }

    /// <summary>One row per document and tag of a procurement contract.</summary>
    public class ProcurementContractDocumentQueryResultSetDataContract
    {
        public long DocumentId { get; set; }
        public string Description { get; set; }
        public bool IsConfidential { get; set; }
        public long TagId { get; set; }
        public long? TagDocId { get; set; }
        public string TagName { get; set; }
    }

    public abstract class RequestReferenceRequestMessage : RequestMessageDataContract
    {
        protected RequestReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string RequestReference { get; set; }
        public string CompanyCode { get; set; }
    }

    public abstract class ProcurementContractReferenceRequestMessage : RequestMessageDataContract
    {
        protected ProcurementContractReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ProcurementContractReference { get; set; }
        public string CompanyCode { get; set; }
    }

    public class GetContractDocumentsByRequestReferenceRequestMessage : RequestReferenceRequestMessage
    {
        public GetContractDocumentsByRequestReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetContractDocumentsByRequestReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<RequestReferenceDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetReplyDocumentsByRequestReferenceRequestMessage : RequestReferenceRequestMessage
    {
        public GetReplyDocumentsByRequestReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetReplyDocumentsByRequestReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<RequestReferenceDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetMessagesDocumentsByRequestReferenceRequestMessage : RequestReferenceRequestMessage
    {
        public GetMessagesDocumentsByRequestReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetMessagesDocumentsByRequestReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<RequestReferenceDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetContractDocumentsByProcurementContractReferenceRequestMessage : ProcurementContractReferenceRequestMessage
    {
        public GetContractDocumentsByProcurementContractReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetContractDocumentsByProcurementContractReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ProcurementContractDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetAttestationDocumentsByProcurementContractReferenceRequestMessage : ProcurementContractReferenceRequestMessage
    {
        public GetAttestationDocumentsByProcurementContractReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetAttestationDocumentsByProcurementContractReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ProcurementContractDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetContractExecutionDocumentsByProcurementContractReferenceRequestMessage : ProcurementContractReferenceRequestMessage
    {
        public GetContractExecutionDocumentsByProcurementContractReferenceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class GetContractExecutionDocumentsByProcurementContractReferenceResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ProcurementContractDocumentQueryResultSetDataContract> QueryResult { get; set; }
    }
}
