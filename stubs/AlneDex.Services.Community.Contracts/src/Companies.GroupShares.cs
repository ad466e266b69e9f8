// Stand-in for the AlneDex Community companies and support-data services, members called by part 042
// (BASE dispatcher agent): the services are not available here, so every call throws
// EndpointNotFoundException. The client classes are not partial, so the calls are extension methods
// on them.
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public static partial class CompaniesServiceClientExtensions
    {
        public static GetGroupShareByCompanyCodeResponseMessage GetGroupShareByCompanyCode(this CompaniesServiceClient client, GetGroupShareByCompanyCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetGroupShareByCompanyCode");
        }

        public static CompanyGetCompaniesByCodesResponseMessage CompanyGetCompaniesByCodes(this CompaniesServiceClient client, CompanyGetCompaniesByCodesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "CompanyGetCompaniesByCodes");
        }
    }

    public partial class CompanyDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LegalName { get; set; }
        public string VAT { get; set; }
        public string CountryOriginCode { get; set; }
        public bool? IsGroup { get; set; }
        public int? CompanyTypeId { get; set; }
    }

    public class GroupShareDataContract
    {
        public bool? IsLeader { get; set; }
    }

    public class GetGroupShareByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetGroupShareByCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string CompanyCode { get; set; }
    }

    public class GetGroupShareByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GroupShareDataContract> GroupShares { get; set; }
        public CustomListDataContract<CompanyDataContract> Companies { get; set; }
    }

    public partial class CompanyGetCompaniesByCodesRequestMessage : RequestMessageDataContract
    {
        public CompanyGetCompaniesByCodesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public StringListDataRecord CompanyCodes { get; set; }
    }

    public class CompanyGetCompaniesByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<CompanyDataContract> QueryResult { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public static partial class SupportDataServiceClientExtensions
    {
        public static GetBaseCompanyTypeItemMappingResponseMessage GetBaseCompanyTypeItemMapping(this SupportDataServiceClient client, GetBaseCompanyTypeItemMappingRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBaseCompanyTypeItemMapping");
        }

        public static GetBaseAnnouncementTypeItemMappingResponseMessage GetBaseAnnouncementTypeItemMapping(this SupportDataServiceClient client, GetBaseAnnouncementTypeItemMappingRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBaseAnnouncementTypeItemMapping");
        }

        public static GetBaseContractTypeItemMappingResponseMessage GetBaseContractTypeItemMapping(this SupportDataServiceClient client, GetBaseContractTypeItemMappingRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBaseContractTypeItemMapping");
        }

        public static GetBaseLegalFrameworkItemMappingResponseMessage GetBaseLegalFrameworkItemMapping(this SupportDataServiceClient client, GetBaseLegalFrameworkItemMappingRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBaseLegalFrameworkItemMapping");
        }

        public static GetBaseProcedureTypeItemMappingResponseMessage GetBaseProcedureTypeItemMapping(this SupportDataServiceClient client, GetBaseProcedureTypeItemMappingRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "GetBaseProcedureTypeItemMapping");
        }
    }

    /// <summary>A BASE portal code mapped from a platform value; a fallback row is used only when it is the single one.</summary>
    public class BaseCompanyTypeItemDataContract
    {
        public string BaseId { get; set; }
        public bool? IsFallback { get; set; }
    }

    public class GetBaseCompanyTypeItemMappingRequestMessage : RequestMessageDataContract
    {
        public GetBaseCompanyTypeItemMappingRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string ObjectId { get; set; }
    }

    public class GetBaseCompanyTypeItemMappingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BaseCompanyTypeItemDataContract> QueryResult { get; set; }
    }

    /// <summary>A BASE portal code mapped from a platform value; a fallback row is used only when it is the single one.</summary>
    public class BaseAnnouncementTypeItemDataContract
    {
        public string BaseId { get; set; }
        public bool? IsFallback { get; set; }
    }

    public class GetBaseAnnouncementTypeItemMappingRequestMessage : RequestMessageDataContract
    {
        public GetBaseAnnouncementTypeItemMappingRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string ObjectId { get; set; }
    }

    public class GetBaseAnnouncementTypeItemMappingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BaseAnnouncementTypeItemDataContract> QueryResult { get; set; }
    }

    /// <summary>A BASE portal code mapped from a platform value; a fallback row is used only when it is the single one.</summary>
    public class BaseContractTypeItemDataContract
    {
        public string BaseId { get; set; }
        public bool? IsFallback { get; set; }
    }

    public class GetBaseContractTypeItemMappingRequestMessage : RequestMessageDataContract
    {
        public GetBaseContractTypeItemMappingRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string ObjectId { get; set; }
    }

    public class GetBaseContractTypeItemMappingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BaseContractTypeItemDataContract> QueryResult { get; set; }
    }

    /// <summary>A BASE portal code mapped from a platform value; a fallback row is used only when it is the single one.</summary>
    public class BaseLegalFrameworkItemDataContract
    {
        public string BaseId { get; set; }
        public bool? IsFallback { get; set; }
    }

    public class GetBaseLegalFrameworkItemMappingRequestMessage : RequestMessageDataContract
    {
        public GetBaseLegalFrameworkItemMappingRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string ObjectId { get; set; }
    }

    public class GetBaseLegalFrameworkItemMappingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BaseLegalFrameworkItemDataContract> QueryResult { get; set; }
    }

    /// <summary>A BASE portal code mapped from a platform value; a fallback row is used only when it is the single one.</summary>
    public class BaseProcedureTypeItemDataContract
    {
        public string BaseId { get; set; }
        public bool? IsFallback { get; set; }
    }

    public class GetBaseProcedureTypeItemMappingRequestMessage : RequestMessageDataContract
    {
        public GetBaseProcedureTypeItemMappingRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string ObjectId { get; set; }
    }

    public class GetBaseProcedureTypeItemMappingResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BaseProcedureTypeItemDataContract> QueryResult { get; set; }
    }
}
