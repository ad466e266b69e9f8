// Stand-in for the AlneDex Community services that part 066 (custom mail message consumer agent)
// calls: the e-mail alert group catalogue, award details and the contacts of users and
// companies. The services are not available here, so every call throws EndpointNotFoundException.
// The clients of the other files are not partial, so their calls are extension methods. Only the
// members this project calls.
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Events
{
    public partial class EventsServiceClient : IDisposable
    {
        public EmailAlertGroupGetAllResponseMessage EmailAlertGroupGetAll(EmailAlertGroupGetAllRequestMessage request)
        {
            // Throws for every request, a null one included, without reading it, as every call in
            // this file does, so no QueryResult ever comes back here; the events service client
            // would send the request to the Community service instead.
            throw CommunityServiceUnavailable.Error("events", "EmailAlertGroupGetAll");
        }

        public void Dispose()
        {
        }
    }

    public partial class EmailAlertGroupGetAllRequestMessage : RequestMessageDataContract
    {
        public EmailAlertGroupGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public partial class EmailAlertGroupGetAllResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<EmailAlertGroupDataContract> QueryResult { get; set; }
    }

    /// <summary>A group of e-mail alerts a company can subscribe to.</summary>
    public partial class EmailAlertGroupDataContract
    {
        public long Id { get; set; }
        public AlertGroupCodesDataContract Code { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public static partial class TenderingServiceClientExtensions
    {
        public static GetAwardDetailByAwardUniqueIdentifierResponseMessage GetAwardDetailByAwardUniqueIdentifier(this TenderingServiceClient client, GetAwardDetailByAwardUniqueIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetAwardDetailByAwardUniqueIdentifier");
        }
    }

    public enum ReportDetailTypeDataContract
    {
        AwardReport
    }

    public partial class GetAwardDetailByAwardUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetAwardDetailByAwardUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string AwardUniqueIdentifier { get; set; }
    }

    public partial class GetAwardDetailByAwardUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public AwardDetailDataContract QueryResult { get; set; }
    }

    public partial class AwardDetailDataContract
    {
        public CUDListDataContract<AwardReportDetailDataContract, AwardReportDetailDataContract> AwardReportDetails { get; set; }
    }

    /// <summary>A report of an award and the user who sent it.</summary>
    public partial class AwardReportDetailDataContract
    {
        public ReportDetailTypeDataContract ReportDetailType { get; set; }
        public string ReportSentUserCode { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Users
{
    public static partial class UsersServiceClientExtensions
    {
        public static GetContactsFromUsersResponseMessage GetContactsFromUsers(this UsersServiceClient client, GetContactsFromUsersRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetContactsFromUsers");
        }
    }

    public partial class GetContactsFromUsersRequestMessage : RequestMessageDataContract
    {
        public GetContactsFromUsersRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetContactsFromUsersQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class GetContactsFromUsersQueryParametersDataContract
    {
        public StringListDataRecord UserCodes { get; set; }
    }

    public partial class GetContactsFromUsersResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetContactsFromUsersQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class GetContactsFromUsersQueryResultSetDataContract
    {
        public string Email { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Companies
{
    public static partial class CompaniesServiceClientExtensions
    {
        public static GetContactsFromCompaniesResponseMessage GetContactsFromCompanies(this CompaniesServiceClient client, GetContactsFromCompaniesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "GetContactsFromCompanies");
        }
    }

    public partial class GetContactsFromCompaniesRequestMessage : RequestMessageDataContract
    {
        public GetContactsFromCompaniesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetContactsFromCompaniesQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class GetContactsFromCompaniesQueryParametersDataContract
    {
        public StringListDataRecord CompanyCodes { get; set; }
    }

    public partial class GetContactsFromCompaniesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetContactsFromCompaniesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class GetContactsFromCompaniesQueryResultSetDataContract
    {
        public string Email { get; set; }
    }
}
