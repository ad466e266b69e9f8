using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Info related with the session of the user.
    ///</summary>
    public class SessionInfo
    {
        /// <summary>
        /// Shared lazily created instance; any caller that mutates its fields changes them for
        /// every later user of DefaultInstance.
        /// </summary>
        private static SessionInfo _defaultInstance;

        ///<summary>
        /// Host of the server that executed the request.
        ///</summary>
        public string RemoteHostAddress;

        ///<summary>
        /// Address of the front end that triggered the request.
        ///</summary>
        public string FrontEndAddress;

        ///<summary>
        /// Id of the session of the executed user.
        ///</summary>
        public string SessionId;

        ///<summary>
        /// Session alnedex belonging to user during the access was done.
        ///</summary>
        public string RepresentativeUser;

        ///<summary>
        /// If responsible user represents a client, this is the client's role. Otherwise is empty.
        ///</summary>
        public LoginUserRoleEnum? RepresentativeUserRole;

        ///<summary>
        /// Code of the user. If the user is being represented, the code of the user representing is here.
        ///</summary>
        public string ResponsibleUser;

        ///<summary>
        /// If RepresentativeUser is indicated, this field identifies who authenticated the responsible user to login as representative user.
        /// This field contains the the supplier user code that logged the client.        
        ///</summary>
        public string AuthenticationMethod;

        ///<summary>
        /// Timezone of the current session.
        ///</summary>
        public string TimeZoneCode;

        ///<summary>
        /// Culture of the current session.
        ///</summary>
        public string CultureCode;

        ///<summary>
        /// Language code of the current session.
        ///</summary>
        public string LanguageCode;

        ///<summary>
        /// Horizontal language code of the current session.
        ///</summary>
        public string HorizontalLanguageCode;

        ///<summary>
        /// Code of the logged company. The logged company is the one the user selected to work in. When the user is logged directly as the client (not buyer or supplier) this field is empty.
        ///</summary>
        public string LoggedCompanyCode;

        ///<summary>
        /// Indication if the Logging should be done.
        ///</summary>
        public bool ActivateLogging;

        /// <summary>
        /// token in the case STS, to be sent to TSEP
        /// </summary>
        public string STSToken;

        ///<summary>
        /// Unique id for the authentication in STS
        ///</summary>
        public string AuthenticationId;

        ///<summary>
        /// LogicalId for event consumption
        ///</summary>
        public string LogicalId;

        ///<summary>
        /// Code of the main categorization system.
        /// </summary>
        public string MainCategorizationSystemCode;

        ///<summary>
        ///  Identifier of the transaction that was related with the session (the init session transaction).
        ///</summary>
        public string RelatedInitTransaction;

        ///<summary>
        /// Indicates that creditprofile is used for this request
        ///</summary>
        public Dictionary<string, List<CreditEntryInfo>> CreditParameterization;

        ///<summary>
        /// Indicates the portalCode to which an external user is logged into
        ///</summary>
        public string CurrentPortalCode;

        ///<summary>
        /// Indicates the type of the user [admin/normal]
        ///</summary>
        public string UserType;

        ///<summary>
        /// Creates a new instance of SessionInfo.
        ///</summary>
        public SessionInfo()
        {
        }

        ///<summary>
        /// Creates a new instance of sessioninfo.
        ///</summary>
        public SessionInfo(RequestMessageInfo info)
        {
            // Maps the request's UserCode to ResponsibleUser and DelegatedUserCode to
            // RepresentativeUser; swapping these would change who is recorded as acting. The STS
            // fields stay null on this path.
            this.FrontEndAddress = info.FrontEndAddress;
            this.LoggedCompanyCode = info.CompanyCode;
            this.MainCategorizationSystemCode = info.MainCategorizationSystemCode;
            this.RemoteHostAddress = info.RemoteHostAddress;
            this.ResponsibleUser = info.UserCode;
            this.RepresentativeUser = info.DelegatedUserCode;
            // ActivateLogging is only taken from RequestMessageInfo; the external integration
            // overload leaves it false.
            this.ActivateLogging = info.ActivateLogging;
            this.SessionId = info.SessionId;
            this.RelatedInitTransaction = info.RelatedInitTransaction;
            this.TimeZoneCode = info.TimeZoneCode;
            this.CultureCode = info.CultureCode;
            this.LanguageCode = info.LanguageCode;
            // The credit dictionary is assigned by reference, so changes through either object are
            // visible to the other.
            this.CreditParameterization = info.CreditEntryInfo;
            this.AuthenticationMethod = info.AuthenticationMethod;
            this.HorizontalLanguageCode = info.HorizontalLanguageCode;
            this.CurrentPortalCode = info.CurrentPortalCode;
            // UserType is set only on this path; external integration sessions keep it null.
            this.UserType = info.UserType;
        }

        ///<summary>
        /// Creates a new instance of sessioninfo.
        ///</summary>
        public SessionInfo(ExternalIntegrationRequestMessageInfo info)
        {
            // Unlike the other overload, this one carries STSToken, AuthenticationId and
            // LogicalId, and leaves ActivateLogging and UserType at their defaults.
            this.FrontEndAddress = info.FrontEndAddress;
            this.LoggedCompanyCode = info.CompanyCode;
            this.STSToken = info.STSToken;
            this.AuthenticationId = info.AuthenticationId;
            this.LogicalId = info.LogicalId;
            this.MainCategorizationSystemCode = info.MainCategorizationSystemCode;
            this.RemoteHostAddress = info.RemoteHostAddress;
            this.ResponsibleUser = info.UserCode;
            this.RepresentativeUser = info.DelegatedUserCode;
            this.SessionId = info.SessionId;
            this.RelatedInitTransaction = info.RelatedInitTransaction;
            this.TimeZoneCode = info.TimeZoneCode;
            this.CultureCode = info.CultureCode;
            this.LanguageCode = info.LanguageCode;
            this.CreditParameterization = info.CreditEntryInfo;
            this.AuthenticationMethod = info.AuthenticationMethod;
            this.HorizontalLanguageCode = info.HorizontalLanguageCode;
            this.CurrentPortalCode = info.CurrentPortalCode;
        }

        ///<summary>
        /// Default instance for common operations inside the application.
        ///</summary>
        public static SessionInfo DefaultInstance
        {
            get
            {
                // Same unsynchronised lazy creation as ApplicationInfo.DefaultInstance; concurrent
                // first reads may build more than one instance.
                if (_defaultInstance == null)
                {
                    // Used where no user request exists: the system user and system company act as
                    // the responsible user and logged company.
                    _defaultInstance = new SessionInfo
                                           {
                                               ResponsibleUser = CommonSettings.SystemUserCode,
                                               LoggedCompanyCode = CommonSettings.SystemCompanyCode
                                           };
                }

                return _defaultInstance;
            }
        }
    }
}
