// Stand-in for the AlneDex Community users service contract and client: the service is not
// available here, so every call throws EndpointNotFoundException (but GetUserNamesByCodes, which names
// the stand-in sign-in's user, StandInSignedInUser). Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Users
{
    public partial class UsersServiceClient : IDisposable
    {
        public GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request)
        {
            return StandInSignedInUser.GetUserNamesByCodes(request);
        }

        /// <summary>
        /// The request is ignored and nothing is sent in this stub, unlike a working service
        /// client, which sends the request and returns the service's reply; the same holds for
        /// every throwing method below.
        /// </summary>
        public GetUserByUserCodeResponseMessage GetUserByUserCode(GetUserByUserCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserByUserCode");
        }

        public GetUserDefaultSettingsByUserCodeResponseMessage GetUserDefaultSettingsByUserCode(GetUserDefaultSettingsByUserCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserDefaultSettingsByUserCode");
        }

        public GetUsersLabelsResponseMessage GetUsersLabels(GetUsersLabelsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUsersLabels");
        }

        public GetUserInfoByUserNameResponseMessage GetUserInfoByUserName(GetUserInfoByUserNameRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserInfoByUserName");
        }

        public GetUserAccessByUserNameResponseMessage GetUserAccessByUserName(GetUserAccessByUserNameRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserAccessByUserName");
        }

        public GetUsersByCompanyCodeResponseMessage GetUsersByCompanyCode(GetUsersByCompanyCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUsersByCompanyCode");
        }

        /// <summary>
        /// Dispose releases nothing in this stub, since no channel is ever opened, while a WCF
        /// ClientBase client closes its channel when disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class GetUserByUserCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
    }

    public class GetUserByUserCodeResponseMessage : ResponseMessageDataContract
    {
        public GetUserByUserCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetUserByUserCodeQueryResultSetDataContract
    {
        public string DisplayName { get; set; }
    }

    public class GetUserDefaultSettingsByUserCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserDefaultSettingsByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
    }

    public class GetUserDefaultSettingsByUserCodeResponseMessage : ResponseMessageDataContract
    {
        public GetUserDefaultSettingsByUserCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetUserDefaultSettingsByUserCodeQueryResultSetDataContract
    {
        public string LanguageCode { get; set; }
    }

    public class GetUsersLabelsRequestMessage : RequestMessageDataContract
    {
        public GetUsersLabelsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord UserCodes { get; set; }
    }

    public class GetUsersLabelsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetUsersLabelsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetUsersLabelsQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string DisplayName { get; set; }
    }

    public class GetUserInfoByUserNameRequestMessage : RequestMessageDataContract
    {
        public GetUserInfoByUserNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserName { get; set; }
    }

    public class GetUserInfoByUserNameResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetUserInfoByUserNameQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetUserInfoByUserNameQueryResultSetDataContract
    {
        public string UserCode { get; set; }
    }

    public class GetUserAccessByUserNameRequestMessage : RequestMessageDataContract
    {
        public GetUserAccessByUserNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserName { get; set; }
    }

    public class GetUserAccessByUserNameResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetUserAccessByUserNameQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetUserAccessByUserNameQueryResultSetDataContract
    {
    }

    public class GetUsersByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetUsersByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
    }

    public class GetUsersByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetUsersByCompanyCodeQueryResultSetDataContract
    {
        public string UserName { get; set; }
        /// <summary>The user's membership of the company, in the platform's membership states.</summary>
        public MembershipStateDataContract MembershipState { get; set; }
    }

    public class GetUserNamesByCodesRequestMessage : RequestMessageDataContract
    {
        public GetUserNamesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetUserNamesByCodesQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetUserNamesByCodesQueryParametersDataContract
    {
        public StringListDataRecord Codes { get; set; }
    }

    public class GetUserNamesByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetUserNamesByCodesQueryResultSetDataContract
    {
        public string UserCode { get; set; }
        public string DisplayName { get; set; }
    }
}
