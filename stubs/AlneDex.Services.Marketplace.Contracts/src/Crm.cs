// Stand-in for the AlneDex Marketplace CRM service contract and client that part 048 (request
// notification consumer agent) calls to find or create a supplier's lead for a contract notice:
// the service is not available here, so every call throws EndpointNotFoundException, as a WCF
// client does when its service is down. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    public partial class CrmServiceClient : IDisposable
    {
        public GetLeadByContractNoticeUniqueIdentifierResponseMessage GetLeadByContractNoticeUniqueIdentifier(GetLeadByContractNoticeUniqueIdentifierRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace CRM service is not available in this deployment (GetLeadByContractNoticeUniqueIdentifier).");
        }

        public CreateLeadResponseMessage CreateLead(CreateLeadRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace CRM service is not available in this deployment (CreateLead).");
        }

        public void Dispose()
        {
        }
    }

    public enum LeadStatusDataContract
    {
        New
    }

    public enum LeadTypeDataContract
    {
        Contract
    }

    public enum LeadAssignedToTypeDataContract
    {
        AssignedToERP
    }

    /// <summary>A sales lead of a supplier company.</summary>
    public class LeadDataContract
    {
        public LeadStatusDataContract Status { get; set; }
        public LeadTypeDataContract LeadType { get; set; }
        public LeadAssignedToTypeDataContract LeadAssignedToType { get; set; }
        public string OwnerCompany { get; set; }
        public string OwnerCode { get; set; }
        public string AssignedTo { get; set; }
        public string Company { get; set; }
        public string CommercialName { get; set; }
        public string CompanyCode { get; set; }
        public bool CompanyIsNew { get; set; }
        public string ContractNoticeUniqueIdentifier { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    public class GetLeadByContractNoticeUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetLeadByContractNoticeUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string ContractNotice { get; set; }
    }

    public class GetLeadByContractNoticeUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public List<LeadDataContract> QueryResult { get; set; }
    }

    public class CreateLeadRequestMessage : RequestMessageDataContract
    {
        public CreateLeadRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public LeadDataContract LeadToCreate { get; set; }
    }

    public class CreateLeadResponseMessage : ResponseMessageDataContract
    {
    }
}
