/*
 * Reads the application's appSettings, plus the cookie name from the sessionState section, once
 * into static fields. It exposes them through mostly read-only static properties and readonly
 * fields. Field initializers run first, in textual order: the event-type dictionary and two values
 * read directly from appSettings. The static constructor then parses the remaining keys and
 * applies fallbacks where a key is missing. It also derives some values from others; for example,
 * the marketplace flag depends on the parsed application name. A value that cannot be parsed
 * throws inside the type initializer, and a few properties have setters that let callers replace
 * configured values process-wide at run time.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Web.Configuration;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common
{
    public static class CommonSettings
    {
        public const string SERVICE_LOCATOR_INSTANCE_TYPE_NAME_KEY = "ServiceLocator.InstanceTypeName";
        public const string LOG_REPLICATION_DB_NAME = "LogReplicationDb";

        public const string ANONYMOUS_USER_CODE = "Anonymous";

        public const long MAX_WORKSHEET_SIZE = 1048576; // 2^20

        /// <summary>
        /// Fallback hour kept when StaticContentResetHour is absent; the constructor copies any
        /// present value without a range check.
        /// </summary>
        private static int _staticContentResetHour = 2; 
        /// <summary>
        /// These defaults of 100 and false stand when DelayTime or AddDelays is missing or empty.
        /// </summary>
        private static int _delayTime = 100;
        private static bool _addDelays = false;
        private static bool _replicateLog = false;

        private static bool _instrumentationEnabled = false;
        private static string _commonDataBaseName = null;
        private static string _environment = null;
        private static string _ipAddress;
        private static string _marketPlaceName;
        private static string _defaultMarketPlaceName;
        /// <summary>
        /// Nullable in type, but once the constructor completes it holds either Public or a parsed
        /// ReleaseName, never null.
        /// </summary>
        private static ApplicationNamesEnum? _currentReleaseName = null;
        /// <summary>
        /// Stays at the enum's default value when ApplicationName is missing or empty, and
        /// SetIsMarketplaceApplication then receives that default.
        /// </summary>
        private static ApplicationNamesEnum _applicationName;
        private static string _marketPlaceDefault;
        private static string _portalCode;
        private static string _SystemAdminUserCode;
        private static string _systemUserCode;
        private static string _systemCompanyCode;
        private static string _masterTimeZoneCode;
        private static bool _runTranslator = false;
        private static bool _allowTranslatorDisabling = false;
        private static string _serviceLocatorInstanceTypeName;
        private static int _defaultGridDatasourceSize;
        private static int _defaultGridPageSize;

        /// <summary>
        /// Captured while the type initializes, which happens just before first use because a
        /// static constructor exists. It therefore marks the class's first use in this process, in
        /// local time from DateTime.Now.
        /// </summary>
        private static readonly DateTime _applicationStartDateTime = DateTime.Now;

        /// <summary>
        /// Readonly fields like this can be assigned only in the static constructor; both
        /// integration flags are false when their keys are missing or empty.
        /// </summary>
        public static readonly bool RunExternalIntegration;
        public static readonly string FunctionalDomainFolder;
        public static readonly bool RunExternalIntegrationJOUE;

        public static readonly string ResourcesFolder;

        private static string _clientCertThumbprint;
        private static string _serverCertThumbprint;
        private static string _loginAsDataCertificateThumbprint;
        private static string _loginAsUrl;
        private static TimeSpan _wcfPooledServiceChannelTimeout;
        private static string _sessionStateCookieName;
        private static bool _trackAbandonedSessions;

        private static bool _applicationStartShouldLoadTranslations;
        private static bool _logDataContractSizeInEachWcfRequest;

        // this service endpoint name should be public and its unique per solution.
        // it is used to value create the InstanceName (identifier) in the publishers
        private static string _selfmonitoringServiceEndpointName;
        private static string _logName;
        private static bool _inPublicSite = false;

        private static string _signType;

        public static string CurrentPackageVersion
        {
            get { return _currentPackageVersion;  }
        }

        public static bool IsMarketplaceApplication
        {
            get { return _isMarketplaceApplication; }
        }

        public static string EmailMessageQueuePath
        {
            get { return _emailMessageQueuePath; }
        }

        public static bool InPublicSite
        {
            get { return _inPublicSite; }
        }

        public static int MaxServicesMessageSize
        {
            get { return _maxServicesMessageSize; }
        }

        public static int MaxContentDataSize
        {
            get { return _maxContentDataSize; }
        }

        public static bool AddDelays
        {
            get { return _addDelays; }
        }

        public static int DelayTime
        {
            get { return _delayTime; }
        }

        public static bool ReplicateLog
        {
            get { return _replicateLog; }
        }

        private static string _uniqueNodeId;

        /// <summary>
        /// The constructor multiplies the configured number by 1024, so a ChunkSize of 64 yields
        /// 65536; with the key absent it stays 0.
        /// </summary>
        private static int _chunkSize;

        /// <summary>
        /// Backed by a readonly field initialized to true that configuration never touches, so this
        /// always returns true.
        /// </summary>
        public static bool CascadeModelPersisterInstrumentationEnabled
        {
            get { return _modelStorageInstrumentationEnabled; }
        }

        /// <summary>
        /// One of five configured settings with a public setter; an assignment replaces the
        /// configured value for all code in the process, and later reads return the last value set.
        /// </summary>
        public static string ServiceLocatorInstanceTypeName
        {
            get { return _serviceLocatorInstanceTypeName; }
            set { _serviceLocatorInstanceTypeName = value; }
        }

        public static string CommonDataBaseName
        {
            get { return _commonDataBaseName; }
            set { _commonDataBaseName = value; }
        }

        public static string Environment
        {
            get { return _environment; }
            set { _environment = value; }
        }

        /// <summary>
        /// False when InstrumentationEnabled is missing, since Convert.ToBoolean returns false for
        /// a null string; text other than true or false throws during type initialization.
        /// </summary>
        public static bool InstrumentationEnabled
        {
            get { return _instrumentationEnabled; }
        }

        public static string IpAddress
        {
            get { return _ipAddress; }
        }

        public static ApplicationNamesEnum? CurrentReleaseName
        {
            get { return _currentReleaseName; }
        }

        public static string MarketPlaceName
        {
            get { return _marketPlaceName; }
        }

        public static string DefaultMarketPlaceName
        {
            get { return _defaultMarketPlaceName; }
        }

        public static ApplicationNamesEnum ApplicationName
        {
            get { return _applicationName; }
        }

        public static string MarketPlaceDefault
        {
            get { return _marketPlaceDefault; }
        }

        public static string PortalCode
        {
            get { return _portalCode; }
        }

        public static string SystemAdminUserCode
        {
            get { return _SystemAdminUserCode; }
        }

        public static string SystemUserCode
        {
            get { return _systemUserCode; }
        }

        public static string SystemCompanyCode
        {
            get { return _systemCompanyCode; }
        }

        /// <summary>
        /// Starts as an empty string, but the constructor overwrites it with the raw setting, so it
        /// reads null when OpportunitySystemCompanyCode is absent.
        /// </summary>
        public static string OpportunitySystemCompanyCode
        {
            get { return _opportunitySystemCompanyCode; }
        }

        public static string MasterTimeZoneCode
        {
            get { return _masterTimeZoneCode; }
        }

        public static string LogName
        {
            get { return _logName; }
        }

        public static bool RunTranslator
        {
            get { return _runTranslator; }
        }

        public static bool AllowTranslatorDisabling
        {
            get { return _allowTranslatorDisabling; }
        }

        /// <summary>
        /// Fallbacks are 10 and 5 only when the keys are absent; a present but empty value is not
        /// treated as absent and makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static int DefaultGridDatasourceSize
        {
            get { return _defaultGridDatasourceSize; }
        }

        public static int DefaultGridPageSize
        {
            get { return _defaultGridPageSize; }
        }

        public static DateTime ApplicationStartDateTime
        {
            get { return _applicationStartDateTime; }
        }

        public static int ChunkSize
        {
            get { return _chunkSize; }
        }

        public static string SignType
        {
            get { return _signType; }
        }

        public static string ClientCertThumbprint
        {
            get { return _clientCertThumbprint; }
        }

        public static string ServerCertThumbprint
        {
            get { return _serverCertThumbprint; }
        }

        public static string LoginAsDataCertificateThumbprint
        {
            get { return _loginAsDataCertificateThumbprint; }
        }

        public static string LoginAsUrl
        {
            get { return _loginAsUrl; }
        }

        /// <summary>
        /// Parsed with the exact pattern hh:mm:ss under the invariant culture, so the fallback
        /// 00:03:00 for a missing or empty key gives three minutes.
        /// </summary>
        public static TimeSpan WCFPooledServiceChannelTimeout
        {
            get { return _wcfPooledServiceChannelTimeout; }
        }

        public static string SessionStateCookieName
        {
            get { return _sessionStateCookieName; }
        }

        public static bool TrackAbandonedSessions
        {
            get { return _trackAbandonedSessions; }
            set { _trackAbandonedSessions = value; }
        }

        public static bool ApplicationStartShouldLoadTranslations
        {
            get { return _applicationStartShouldLoadTranslations; }
        }

        public static bool LogDataContractSizeInEachWcfRequest
        {
            get { return _logDataContractSizeInEachWcfRequest; }
            set { _logDataContractSizeInEachWcfRequest = value; }
        }

        // this service endpoint name should be public and its unique per solution.
        // it is used to value create the InstanceName (identifier) in the publishers
        public static string SelfmonitoringServiceEndpointName
        {
            get { return _selfmonitoringServiceEndpointName; }
        }

        public static string UniqueNodeId
        {
            get { return _uniqueNodeId; }
        }

        /// <summary>
        /// Never assigned by the static constructor, so it reads false until a caller sets it.
        /// </summary>
        public static bool TranslatorManagerInsertDefaultSentences { get; set; }

        private static readonly bool _modelStorageInstrumentationEnabled = true;

        /// <summary>
        /// int.MaxValue stands whenever MaxServicesMessageSize or MaxContentDataSize is missing or
        /// empty.
        /// </summary>
        private static int _maxServicesMessageSize = int.MaxValue;

        private static int _maxContentDataSize = int.MaxValue;

        /// <summary>
        /// Falls back to a fixed file name with no directory part when AsposeLicFile is missing or
        /// empty.
        /// </summary>
        public static string AsposeLicenseFilePath
        {
            get { return _asposeLicenseFilePath; }
        }

        // Total database hit for current process (one per process, not shared, not per http session)
        public static long TotalDatabaseHit { get; set; }

        // Total wcf calls per web process
        public static long TotalWCFCall { get; set; }

        /// <summary>
        /// Like Repository, initialized to an empty string but overwritten by the constructor with
        /// the raw setting, so it reads null when the key is absent.
        /// </summary>
        public static string MagicBucket
        {
            get { return _magicBucket;  }
        }

        public static string Repository
        {
            get { return _repository; }
        }

        private static string _magicBucket = string.Empty;
        private static string _repository = string.Empty;

        private static bool _isMarketplaceApplication = false;

        /// <summary>
        /// Read by a field initializer rather than the constructor; initializers run in textual
        /// order before the constructor body, so this value is already set when the constructor
        /// starts.
        /// </summary>
        private static string _currentPackageVersion = ConfigurationManager.AppSettings["DeployPackageVersion"];

        private static string _opportunitySystemCompanyCode = string.Empty;

        private static string _emailMessageQueuePath = ConfigurationManager.AppSettings["EmailMessageQueuePath"];

        private static string _asposeLicenseFilePath;
        /// <summary>
        /// Int32.TryParse leaves 0 here when the setting is missing, empty or not a number, so an
        /// entry of abc gives 0 without an error.
        /// </summary>
        private static int _simpleSearchMinCharacters = 0;

        public static int SimpleSearchMinCharacters
        {
            get { return _simpleSearchMinCharacters; }
        }

        /// <summary>
        /// Unlike the other flags this defaults to true: a missing or empty UseUnminifiedJS yields
        /// true, and only an explicit false turns it off.
        /// </summary>
        public static readonly bool UseUnminifiedJS;

        /// <summary>
        /// Set by the constructor to the configured code, or to a fixed zone identifier when the
        /// key is absent; a present empty value is kept as empty.
        /// </summary>
        private static readonly string _publicDefaultTimeZoneCode;

        public static string PublicDefaultTimeZoneCode
        {
            get { return _publicDefaultTimeZoneCode; }
        }

        /// <summary>
        /// Public mutable dictionary built while the type initializes, mapping event names to
        /// integer codes. Keys compare case-sensitively, and the indexer throws
        /// KeyNotFoundException for an unlisted name. Adding a duplicate key here throws during
        /// type initialization and breaks every access to the class.
        /// </summary>
        public static Dictionary<string, int> EmailEventTypeMapping = new Dictionary<string, int>
        {
            { "CreateSimpleOpportunityDossier", 0},

            // Company Admin
            { "NotifyCompanyOfCreditsToExpire",  4 },
            { "PaymentConfirmation",  4 },
            { "PurchaseConfirmation", 4},
            { "GuarantingAntecipationAvailable", 2},
            { "GuarantingPaymentComplete", 2},
            { "SendMBPaymentConfirmation",  4 },
            { "CreatePartnerCompany",  5 },
            { "InviteCompany", 5},
            { "FinancialDossierFinish", 4},
            { "SupplierNegotiationApproval", 2},
            { "ReceivingOffers", 2},
            { "PublishNonCompliance",  5 },
            { "ModifyNonCompliance",  5 },

            // User Admin
            { "CreateTask",  6 },
            { "CreateTaskBySystem",  6 },
            { "AccessRecoverySendEmail",  6 },
            { "CertificateFailedLogin",  6 },
            { "CertificateLogin",  6 },
            { "CertificateRequestAccepted",  6 },
            { "CreateUserAndSendInvitation",  6 },
            { "DelegateLogin",  6 },
            { "MembershipAccept",  6 },
            { "MembershipReject",  6 },
            { "SendUserMembershipEmailRequest",  6 },
            { "UsernameFailedLogin",  6 },
            { "UsernameLogin",  6 },
            { "UserRegister",  6 },
            { "UserRegisterForBatchImport",  6 },
            { "RecoveryUsername",  6 },

            // Automatic
            { "PublishAmendmentAnnualPurchasingPlan", 7},
            { "PublishAnnualPurchasingPlan", 7},

            // Finance
            { "VerifyInvoiceIsPending", 8 },
            { "VerifyContractIsExpiring", 8 },
            { "VerifyWarrantyIsExpiring", 8 },
            { "ProcessContractDateEvents",  8 },
            { "UpdateSalesContractFromProcurementContractModification",  8 },
            { "GenerateInvoiceCode",  8 },
            { "SendContractInvoice",  8 },
            { "CreateOrUpdateSupplierInvoice",  8 },
            { "AddOrRemoveBuyerContractDocument", 8 },
            { "AddOrRemoveSupplierContractDocument", 8 },
            { "CreateSupplierWarranty", 8 },
            { "CancelWarranty",  8 },
            { "CreateOrUpdateBuyerWarranty", 8 },
            { "SendContractToSupplier", 8 },
            { "SaveCompanyEvaluationInstance", 8},
            { "CreateOrUpdateSupplierWarranty", 8},
            { "NotifyOfPaymentDeadlineExpiration", 8},
            { "CreateOrUpdateSalesContractModification", 8},

            // Default
            { "CancelProcedureRequest",  2 },
            { "ClarificationSent",  2 },
            { "ProcedureMessage",  2 },
            { "BusinessLineRideRequestAuthorization",  2 },
            { "UpdateNegotiationAuctionDates",  2 },
            { "AcceptSalesContract",  2 },
            { "ActivateSalesContract",  2 },
            { "ApplyRequestAmendment",  2 },
            { "ApproveUserTask",  2 },
            { "CancelProcedureRequestAfterPublish",  2 },
            { "CancelProcurementContract",  2 },
            { "CancelSalesContract",  2 },
            { "CreateOpportunityDossier",  1 },
            { "CreateSalesContractFromProcurementContract",  2 },
            { "OpenEnvelopeWithoutWorkflow",  2 },
            { "OpenEnvelopeWithWorkflow",  2 },
            { "ProcedureReplyReceiptEmited",  2 },
            { "ProcedureReplyWithdraw",  2 },
            { "PublishBiddersList",  2 },
            { "PublishNegotiationRequest",  2 },
            { "PublishProcedureRequest",  2 },
            { "PublishRepliesList",  2 },
            { "RejectProcurementContract",  2 },
            { "RejectSalesContract",  2 },
            { "RemoveProcedureReply",  2 },
            { "SalesContractChangeStatus",  2 },
            { "SaveProcedureEventsSubscription",  2 },
            { "SaveRequestAmendment",  2 },
            { "SendNotAward",  2 },
            { "SubmitDeliveryPanel",  2 }
        };
        
        /// <summary>
        /// Runs once, before the first access to any static member, and the runtime ensures it
        /// completes before other threads use the class. Some steps feed later ones:
        /// ApplicationName is parsed before the marketplace flag is derived, and MarketplaceName is
        /// read before it is normalized. An exception here turns every later access into a
        /// TypeInitializationException.
        /// </summary>
        static CommonSettings()
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;

            string strValue;
            string delayAddAsString = settings["AddDelays"];
            // Convert.ToBoolean accepts true or false in any letter case; other text throws
            // FormatException.
            if (!string.IsNullOrEmpty(delayAddAsString)) _addDelays = Convert.ToBoolean(delayAddAsString);
            string delayAsString = settings["DelayTime"];
            if (!string.IsNullOrEmpty(delayAsString)) _delayTime = Convert.ToInt32(delayAsString);
            // Only null is tested, so a present but empty ChunkSize throws here instead of leaving
            // 0.
            if (settings["ChunkSize"] != null)
                _chunkSize = 1024 * Convert.ToInt32(settings["ChunkSize"]);

            // Only a missing key falls back; a present empty value becomes an empty sign type.
            if (settings["SignType"] != null)
                _signType = settings["SignType"];
            else
                _signType = "XAdES";

            if (settings["PublicDefaultTimeZoneCode"] != null)
                _publicDefaultTimeZoneCode = settings["PublicDefaultTimeZoneCode"];
            else
                _publicDefaultTimeZoneCode = "Eastern Standard Time (Mexico)";

            _commonDataBaseName = settings["CommonDataBaseName"];
            _environment = settings["Environment"];
            _serviceLocatorInstanceTypeName = settings[SERVICE_LOCATOR_INSTANCE_TYPE_NAME_KEY];
            _instrumentationEnabled = Convert.ToBoolean(settings["InstrumentationEnabled"]);
            _ipAddress = settings["MachineIP"];
            _marketPlaceName = settings["MarketplaceName"];
            _defaultMarketPlaceName = settings["DefaultMarketplaceName"];

            // Enum.Parse is case-sensitive here and throws ArgumentException for a name outside
            // ApplicationNamesEnum, which stops type initialization.
            if (!string.IsNullOrEmpty(settings["ApplicationName"]))
            {
                _applicationName =
                    (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), settings["ApplicationName"]);
            }

            // Must follow the parse above; with no ApplicationName configured it receives the
            // enum's default value.
            _isMarketplaceApplication = SetIsMarketplaceApplication(_applicationName);

            // A missing, blank or whitespace-only ReleaseName means Public; any other text must
            // exactly name an enum member.
            _currentReleaseName = string.IsNullOrWhiteSpace(settings["ReleaseName"])
                                      ? ApplicationNamesEnum.Public
                                      : (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum),
                                                                         settings["ReleaseName"]);

            // Replaces the raw value read earlier: an empty result becomes the fixed fallback
            // code, and anything else is upper-cased with the current culture, so demo becomes
            // DEMO.
            _marketPlaceName = string.IsNullOrEmpty(_marketPlaceName) ? "NXTWY" : _marketPlaceName.ToUpper();

            _portalCode = settings["PortalCode"];
            _SystemAdminUserCode = settings["SystemAdminUserCode"];
            _systemUserCode = settings["SystemUserCode"];
            _systemCompanyCode = settings["SystemCompanyCode"];
            _opportunitySystemCompanyCode = settings["OpportunitySystemCompanyCode"];
            _masterTimeZoneCode = settings["MasterTimeZoneCode"];
            _logName = settings["LogName"];
            // These flags are false when absent; a present value goes through Convert.ToBoolean,
            // so an empty string throws FormatException rather than reading as false.
            _runTranslator = settings["RunTranslator"] != null && Convert.ToBoolean(settings["RunTranslator"]);
            _allowTranslatorDisabling = settings["AllowTranslatorDisabling"] != null && Convert.ToBoolean(settings["AllowTranslatorDisabling"]);
            _defaultGridDatasourceSize = settings["DefaultGridDatasourceSize"] != null ? Convert.ToInt32(settings["DefaultGridDatasourceSize"]) : 10;
            _defaultGridPageSize = settings["DefaultGridPageSize"] != null ? Convert.ToInt32(settings["DefaultGridPageSize"]) : 5;

            _clientCertThumbprint = settings["ClientCertThumbprint"];
            _serverCertThumbprint = settings["ServerCertThumbprint"];
            _loginAsDataCertificateThumbprint = settings["LoginAsDataCertificateThumbprint"];
            _loginAsUrl = settings["LoginAsURL"];

            string timeoutSetting = settings["WCFPooledServiceChannelTimeout"];
            if (string.IsNullOrEmpty(timeoutSetting))
            {
                timeoutSetting = "00:03:00";
            }
            // TimeSpan.ParseExact throws FormatException for a value outside the pattern, such as
            // a bare number like 180.
            _wcfPooledServiceChannelTimeout = TimeSpan.ParseExact(timeoutSetting, "hh\\:mm\\:ss", CultureInfo.InvariantCulture);

            SessionStateSection sessionStateSection =
                (SessionStateSection)ConfigurationManager.GetSection("system.web/sessionState");

            // GetSection returns null when the configuration has no such section, and the cookie
            // name then stays null.
            if (sessionStateSection != null)
            {
                _sessionStateCookieName = sessionStateSection.CookieName;
            }

            _trackAbandonedSessions = settings["TrackAbandonedSessions"] != null && Convert.ToBoolean(settings["TrackAbandonedSessions"]);
            _applicationStartShouldLoadTranslations = settings["ApplicationStartShouldLoadTranslations"] != null &&
                                                      Convert.ToBoolean(
                                                          settings["ApplicationStartShouldLoadTranslations"]);
            _logDataContractSizeInEachWcfRequest = settings["LogDataContractSizeInEachWcfRequest"] != null &&
                                                   Convert.ToBoolean(settings["LogDataContractSizeInEachWcfRequest"]);

            _selfmonitoringServiceEndpointName = settings["SelfmonitoringServiceEndpointName"];
            string maxMessageSize = settings["MaxServicesMessageSize"];
            if (!string.IsNullOrEmpty(maxMessageSize)) _maxServicesMessageSize = Convert.ToInt32(maxMessageSize);

            string maxContentDataSize = settings["MaxContentDataSize"];
            if (!string.IsNullOrEmpty(maxContentDataSize)) _maxContentDataSize = Convert.ToInt32(maxContentDataSize);

            _uniqueNodeId = settings["UniqueNodeId"];
            _magicBucket = settings["MagicBucket"];
            _repository = settings["Repository"];

            strValue = settings["ExternalIntegration"];
            // bool.Parse accepts true or false in any case; a missing or empty key gives false,
            // and other text throws FormatException.
            RunExternalIntegration = !string.IsNullOrEmpty(strValue) && bool.Parse(strValue);

            strValue = settings["ExternalIntegrationJOUE"];
            RunExternalIntegrationJOUE = !string.IsNullOrEmpty(strValue) && bool.Parse(strValue);
            
            ResourcesFolder = settings["ResourcesFolder"];

            FunctionalDomainFolder = settings["FunctionalDomainFolder"];

            strValue = settings["UseUnminifiedJS"];

            UseUnminifiedJS = string.IsNullOrEmpty(strValue) || bool.Parse(strValue);

            _asposeLicenseFilePath = settings["AsposeLicFile"];
            if (string.IsNullOrEmpty(_asposeLicenseFilePath))
            {
                _asposeLicenseFilePath = "Aspose.Total.lic";
            }
            // The TryParse result is ignored, so a failed parse cannot be told apart from a
            // configured 0.
            Int32.TryParse(settings["SimpleSearchMinCharacters"], out _simpleSearchMinCharacters);

            // Only null is checked, so an empty StaticContentResetHour throws, while a missing one
            // keeps hour 2.
            if (settings["StaticContentResetHour"] != null)
                _staticContentResetHour = Convert.ToInt32(settings["StaticContentResetHour"]);
        }


        /// <summary>
        /// Lookup used once by the static constructor: the eleven listed application names return
        /// true. Every other value returns false, including the enum default left when
        /// ApplicationName was not configured.
        /// </summary>
        private static bool SetIsMarketplaceApplication(ApplicationNamesEnum applicationNamesEnum)
        {
           
            switch (applicationNamesEnum)
            {
                case ApplicationNamesEnum.FenlalioStore:
                case ApplicationNamesEnum.FenlalioConnect:
                case ApplicationNamesEnum.BusinessLine:
                case ApplicationNamesEnum.MarketplacePublic:
                case ApplicationNamesEnum.PTExternalIntegration:
                case ApplicationNamesEnum.EvaluationManagement:
                case ApplicationNamesEnum.ContractsManagement:
                case ApplicationNamesEnum.ExternalIntegration:
                case ApplicationNamesEnum.FenlalioERPIntegration:
                case ApplicationNamesEnum.Marketplace:
                case ApplicationNamesEnum.Guaranting:
                    return true;
                default:
                    return false;
            }
        }
        public static int StaticContentResetHour
        {
            get { return _staticContentResetHour; }
        }
    }
}
