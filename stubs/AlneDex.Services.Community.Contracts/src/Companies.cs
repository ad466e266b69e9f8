// Stand-in for the AlneDex Community companies service contract and client: the service is not
// available here, so every call throws EndpointNotFoundException (but GetCompanyByCode of an empty code,
// which finds no company, and GetCompanyNamesByCodes, which names the stand-in sign-in's company,
// StandInSignedInUser). Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public partial class CompaniesServiceClient : IDisposable
    {
        public void Ping()
        {
            throw CommunityServiceUnavailable.Error("companies", "Ping");
        }

        public GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request)
        {
            return StandInSignedInUser.GetCompanyNamesByCodes(request);
        }

        public GetCompanyByCodeResponseMessage GetCompanyByCode(GetCompanyByCodeRequestMessage request)
        {
            // No company has an empty code (a scope saved without a company asks for one).
            if (string.IsNullOrEmpty(request.Code))
            {
                return new GetCompanyByCodeResponseMessage();
            }
            throw CommunityServiceUnavailable.Error("companies", "GetCompanyByCode");
        }

        public GetCompanyByVATResponseMessage GetCompanyByVAT(GetCompanyByVATRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetCompanyByVAT");
        }

        public GetCompaniesVATsByCodesResponseMessage GetCompaniesVATsByCodes(GetCompaniesVATsByCodesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetCompaniesVATsByCodes");
        }

        public GetCompanyEventDataByCodeResponseMessage GetCompanyEventDataByCode(GetCompanyEventDataByCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetCompanyEventDataByCode");
        }

        public GetCompanyLabelsResponseMessage GetCompanyLabels(GetCompanyLabelsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetCompanyLabels");
        }

        public CompanyGetActiveResourcesInPortalResponseMessage CompanyGetActiveResourcesInPortal(CompanyGetActiveResourcesInPortalRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "CompanyGetActiveResourcesInPortal");
        }

        public void Dispose()
        {
        }
    }

    public class GetCompanyByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetCompanyByCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string Code { get; set; }
    }

    public class GetCompanyByCodeResponseMessage : ResponseMessageDataContract
    {
        public GetCompanyByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public partial class GetCompanyByCodeQueryResultSetDataContract
    {
        public string Name { get; set; }
        public string LegalName { get; set; }
        public string CommercialName { get; set; }
        public string VAT { get; set; }
    }

    public class GetCompanyByVATRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByVATRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string VAT { get; set; }
        public string CountryCode { get; set; }
    }

    public class GetCompanyByVATResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetCompanyByVATQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetCompanyByVATQueryResultSetDataContract
    {
        public string Code { get; set; }
    }

    public class GetCompaniesVATsByCodesRequestMessage : RequestMessageDataContract
    {
        public GetCompaniesVATsByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord CompanyCodes { get; set; }
    }

    public class GetCompaniesVATsByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetCompaniesVATsByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetCompaniesVATsByCodesQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string VAT { get; set; }
    }

    public class GetCompanyEventDataByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyEventDataByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
    }

    public class GetCompanyEventDataByCodeResponseMessage : ResponseMessageDataContract
    {
        public GetCompanyEventDataByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetCompanyEventDataByCodeQueryResultSetDataContract
    {
        public string MainMarketCode { get; set; }
    }

    public class GetCompanyLabelsRequestMessage : RequestMessageDataContract
    {
        public GetCompanyLabelsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord CompanyCodes { get; set; }
    }

    public class GetCompanyLabelsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetCompanyLabelsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetCompanyLabelsQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class CompanyGetActiveResourcesInPortalRequestMessage : RequestMessageDataContract
    {
        public CompanyGetActiveResourcesInPortalRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<string> CompanyCodes { get; set; }
    }

    public class CompanyGetActiveResourcesInPortalResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<CompanyGetActiveResourcesInPortalQueryResultSetDataContract> PlatformResorces { get; set; }
    }

    public class CompanyGetActiveResourcesInPortalQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }
        public string ResourceName { get; set; }
    }

    public class GetCompanyNamesByCodesRequestMessage : RequestMessageDataContract
    {
        public GetCompanyNamesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetCompanyNamesByCodesQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetCompanyNamesByCodesQueryParametersDataContract
    {
        public StringListDataRecord Codes { get; set; }
    }

    public class GetCompanyNamesByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetCompanyNamesByCodesQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }
        public string Name { get; set; }
    }
}
