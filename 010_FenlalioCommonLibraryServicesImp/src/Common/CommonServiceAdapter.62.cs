using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Adapter between internal entity types and the service-contract types exposed by the service
    /// layer. Only the static Transform method is shown; it keeps no state, so it can be called
    /// from any thread without creating an instance.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Maps an internal event name to the matching service-contract value, returned to callers
        /// over the WCF service boundary. Each internal member maps to the contract member of the
        /// same name and nothing else, so the two enums must stay in step: adding a member to
        /// EventCatalogNameEnum without adding a branch here makes this method throw for that value
        /// at run time rather than fail at compile time.
        /// </summary>
        public static EventCatalogNameDataContract Transform(EventCatalogNameEnum enumValue)
        {
            // The checks run one after another and the first match returns, so the order of the
            // branches does not change the result as long as each value appears once. A value
            // listed twice would only ever hit its first branch; the later one would be dead code.
            if (enumValue == EventCatalogNameEnum.B2CBulkMailingServerShutdown)
                return EventCatalogNameDataContract.B2CBulkMailingServerShutdown;

            if (enumValue == EventCatalogNameEnum.B2CXmlMappingTestFileCompleted)
                return EventCatalogNameDataContract.B2CXmlMappingTestFileCompleted;

            if (enumValue == EventCatalogNameEnum.CommunityInvitationExecuted)
                return EventCatalogNameDataContract.CommunityInvitationExecuted;

            if (enumValue == EventCatalogNameEnum.ContractGenerationForCommitteeCompleted)
                return EventCatalogNameDataContract.ContractGenerationForCommitteeCompleted;

            if (enumValue == EventCatalogNameEnum.ContractGenerationForSupplierCompleted)
                return EventCatalogNameDataContract.ContractGenerationForSupplierCompleted;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationSenderUnhandledException)
                return EventCatalogNameDataContract.EasyCatalogCommunicationSenderUnhandledException;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationSenderProcessedFile)
                return EventCatalogNameDataContract.EasyCatalogCommunicationSenderProcessedFile;

            // EasyCataLog and EasyCatalog are distinct members with different capitalisation. Each
            // branch maps to the contract member with the identical spelling, so they must not be
            // merged or renamed to match each other.
            if (enumValue == EventCatalogNameEnum.EasyCataLogEntityCreationException)
                return EventCatalogNameDataContract.EasyCataLogEntityCreationException;

            if (enumValue == EventCatalogNameEnum.EasyCataLogRequestSenderUnhandledException)
                return EventCatalogNameDataContract.EasyCataLogRequestSenderUnhandledException;

            if (enumValue == EventCatalogNameEnum.EasyCataLogSenderProcessedFile)
                return EventCatalogNameDataContract.EasyCataLogSenderProcessedFile;

            if (enumValue == EventCatalogNameEnum.EasyCsvCatalogSenderProcessedFile)
                return EventCatalogNameDataContract.EasyCsvCatalogSenderProcessedFile;

            if (enumValue == EventCatalogNameEnum.EuEsenderProcessedFile)
                return EventCatalogNameDataContract.EuEsenderProcessedFile;

            if (enumValue == EventCatalogNameEnum.ExternalCataLogRequestSenderUnhandledException)
                return EventCatalogNameDataContract.ExternalCataLogRequestSenderUnhandledException;

            if (enumValue == EventCatalogNameEnum.ExternalCataLogSenderProcessedFile)
                return EventCatalogNameDataContract.ExternalCataLogSenderProcessedFile;

            if (enumValue == EventCatalogNameEnum.FtpProcessorCorruptedMessage)
                return EventCatalogNameDataContract.FtpProcessorCorruptedMessage;

            if (enumValue == EventCatalogNameEnum.FtpProcessorError)
                return EventCatalogNameDataContract.FtpProcessorError;

            if (enumValue == EventCatalogNameEnum.FtpProcessorFailedToSend)
                return EventCatalogNameDataContract.FtpProcessorFailedToSend;

            if (enumValue == EventCatalogNameEnum.GenericXmlReceiverException)
                return EventCatalogNameDataContract.GenericXmlReceiverException;

            if (enumValue == EventCatalogNameEnum.HttpCommunicationServerReceiverUnhandledException)
                return EventCatalogNameDataContract.HttpCommunicationServerReceiverUnhandledException;

            if (enumValue == EventCatalogNameEnum.HttpCommunicationServerSenderUnhandledException)
                return EventCatalogNameDataContract.HttpCommunicationServerSenderUnhandledException;

            if (enumValue == EventCatalogNameEnum.IdentityWorkflowExecutionException)
                return EventCatalogNameDataContract.IdentityWorkflowExecutionException;

            if (enumValue == EventCatalogNameEnum.IdentityWorkflowFinalizationException)
                return EventCatalogNameDataContract.IdentityWorkflowFinalizationException;

            if (enumValue == EventCatalogNameEnum.IdentityWorkflowInitializationException)
                return EventCatalogNameDataContract.IdentityWorkflowInitializationException;

            if (enumValue == EventCatalogNameEnum.IntegrationDiagnosticTestNotification)
                return EventCatalogNameDataContract.IntegrationDiagnosticTestNotification;

            if (enumValue == EventCatalogNameEnum.IntegrationNotification)
                return EventCatalogNameDataContract.IntegrationNotification;

            if (enumValue == EventCatalogNameEnum.IntegrationPlatformPlatformConfigurationException)
                return EventCatalogNameDataContract.IntegrationPlatformPlatformConfigurationException;

            if (enumValue == EventCatalogNameEnum.JanEsenderProcessedFile)
                return EventCatalogNameDataContract.JanEsenderProcessedFile;

            if (enumValue == EventCatalogNameEnum.LogonFailed)
                return EventCatalogNameDataContract.LogonFailed;

            // The member name is spelled LogonSucced on both sides. It must match the contract
            // member exactly, because this method pairs the two enums by name, so correcting the
            // spelling on one side alone would break the build here.
            if (enumValue == EventCatalogNameEnum.LogonSucced)
                return EventCatalogNameDataContract.LogonSucced;

            if (enumValue == EventCatalogNameEnum.PasswordExpired)
                return EventCatalogNameDataContract.PasswordExpired;

            if (enumValue == EventCatalogNameEnum.PasswordRenewalFailed)
                return EventCatalogNameDataContract.PasswordRenewalFailed;

            // Same spelling as on the contract side; keep both in step, as for LogonSucced.
            if (enumValue == EventCatalogNameEnum.PasswordRenewalSucced)
                return EventCatalogNameDataContract.PasswordRenewalSucced;

            if (enumValue == EventCatalogNameEnum.ReceiverServiceShutdown)
                return EventCatalogNameDataContract.ReceiverServiceShutdown;

            if (enumValue == EventCatalogNameEnum.ReceiverServiceStarted)
                return EventCatalogNameDataContract.ReceiverServiceStarted;

            if (enumValue == EventCatalogNameEnum.ServiceEndpointException)
                return EventCatalogNameDataContract.ServiceEndpointException;

            if (enumValue == EventCatalogNameEnum.SoaCoreConfigurationAppConfigNotFound)
                return EventCatalogNameDataContract.SoaCoreConfigurationAppConfigNotFound;

            if (enumValue == EventCatalogNameEnum.SoaCoreConfigurationException)
                return EventCatalogNameDataContract.SoaCoreConfigurationException;

            if (enumValue == EventCatalogNameEnum.SoaCoreConfigurationModuleConfigNotFound)
                return EventCatalogNameDataContract.SoaCoreConfigurationModuleConfigNotFound;

            if (enumValue == EventCatalogNameEnum.SystemDateChanged)
                return EventCatalogNameDataContract.SystemDateChanged;

            if (enumValue == EventCatalogNameEnum.TransferException)
                return EventCatalogNameDataContract.TransferException;

            if (enumValue == EventCatalogNameEnum.UserAccount)
                return EventCatalogNameDataContract.UserAccount;

            if (enumValue == EventCatalogNameEnum.UserManagerException)
                return EventCatalogNameDataContract.UserManagerException;

            if (enumValue == EventCatalogNameEnum.UserWasLockedDueToInactivity)
                return EventCatalogNameDataContract.UserWasLockedDueToInactivity;

            // The lower-case name is used as it stands on both enums; renaming it on one side
            // breaks this mapping.
            if (enumValue == EventCatalogNameEnum.Uuysenderprocessed)
                return EventCatalogNameDataContract.Uuysenderprocessed;

            if (enumValue == EventCatalogNameEnum.VbcXmlReceiverUnhandledException)
                return EventCatalogNameDataContract.VbcXmlReceiverUnhandledException;

            if (enumValue == EventCatalogNameEnum.ViewerNotification)
                return EventCatalogNameDataContract.ViewerNotification;

            if (enumValue == EventCatalogNameEnum.WebServiceReceiverException)
                return EventCatalogNameDataContract.WebServiceReceiverException;

            // Branches from here down were added after the alphabetical block above and are not
            // sorted. Lookup cost grows with position, since every earlier comparison runs first,
            // but for a few dozen enum comparisons this has no practical effect.
            if (enumValue == EventCatalogNameEnum.ExternalSupplierEsenderProcessedFile)
                return EventCatalogNameDataContract.ExternalSupplierEsenderProcessedFile;


            if (enumValue == EventCatalogNameEnum.ItelligenceSubscriptionsCreated)
                return EventCatalogNameDataContract.ItelligenceSubscriptionsCreated;

            // UserImported and UserImport are two separate members, each with its own contract
            // value; neither stands in for the other.
            if (enumValue == EventCatalogNameEnum.UserImported)
                return EventCatalogNameDataContract.UserImported;

            if (enumValue == EventCatalogNameEnum.UserImport)
                return EventCatalogNameDataContract.UserImport;

            if (enumValue == EventCatalogNameEnum.EnterprisePortalError)
                return EventCatalogNameDataContract.EnterprisePortalError;

            if (enumValue == EventCatalogNameEnum.USRequestOfferDataCreated)
                return EventCatalogNameDataContract.USRequestOfferDataCreated;

            if (enumValue == EventCatalogNameEnum.UserDataAnonymized)
                return EventCatalogNameDataContract.UserDataAnonymized;

            if (enumValue == EventCatalogNameEnum.ExposedUOMExceptionNoExDapUOM)
                return EventCatalogNameDataContract.ExposedUOMExceptionNoExDapUOM;

            if (enumValue == EventCatalogNameEnum.ExposedUOMExceptionUOMorderCollNull)
                return EventCatalogNameDataContract.ExposedUOMExceptionUOMorderCollNull;

            if (enumValue == EventCatalogNameEnum.GetListOfFileStatusDataContractException)
                return EventCatalogNameDataContract.GetListOfFileStatusDataContractException;

            if (enumValue == EventCatalogNameEnum.GetValueForAttributesDataContractException)
                return EventCatalogNameDataContract.GetValueForAttributesDataContractException;

            if (enumValue == EventCatalogNameEnum.IsCorporateEmailConfigurationMissingException)
                return EventCatalogNameDataContract.IsCorporateEmailConfigurationMissingException;

            if (enumValue == EventCatalogNameEnum.IsMDXConfigurationMissingException)
                return EventCatalogNameDataContract.IsMDXConfigurationMissingException;

            if (enumValue == EventCatalogNameEnum.SystemException)
                return EventCatalogNameDataContract.SystemException;

            if (enumValue == EventCatalogNameEnum.UserManagerConfigurationMissingException)
                return EventCatalogNameDataContract.UserManagerConfigurationMissingException;

            if (enumValue == EventCatalogNameEnum.StorageServiceMissingConfigurationException)
                return EventCatalogNameDataContract.StorageServiceMissingConfigurationException;

            if (enumValue == EventCatalogNameEnum.StorageServiceShutdown)
                return EventCatalogNameDataContract.StorageServiceShutdown;

            if (enumValue == EventCatalogNameEnum.StorageServiceStarted)
                return EventCatalogNameDataContract.StorageServiceStarted;

            if (enumValue == EventCatalogNameEnum.StorageUnhandledExceptionOccurred)
                return EventCatalogNameDataContract.StorageUnhandledExceptionOccurred;

            if (enumValue == EventCatalogNameEnum.UnableToDeleteCrmCustomerStatementException)
                return EventCatalogNameDataContract.UnableToDeleteCrmCustomerStatementException;

            if (enumValue == EventCatalogNameEnum.UnExpectedDataContractException)
                return EventCatalogNameDataContract.UnExpectedDataContractException;

            if (enumValue == EventCatalogNameEnum.PasswordChanged)
                return EventCatalogNameDataContract.PasswordChanged;

            if (enumValue == EventCatalogNameEnum.CXmlReceiverUnhandledException)
                return EventCatalogNameDataContract.CXmlReceiverUnhandledException;

            // BulkMailingServiceShutdown is separate from B2CBulkMailingServerShutdown at the top;
            // both are kept and map independently.
            if (enumValue == EventCatalogNameEnum.BulkMailingServiceShutdown)
                return EventCatalogNameDataContract.BulkMailingServiceShutdown;

            if (enumValue == EventCatalogNameEnum.BulkMailMessageScannerError)
                return EventCatalogNameDataContract.BulkMailMessageScannerError;

            if (enumValue == EventCatalogNameEnum.WsExSystemNotificationDispatcherReceiverUnhandledException)
                return EventCatalogNameDataContract.WsExSystemNotificationDispatcherReceiverUnhandledException;

            if (enumValue == EventCatalogNameEnum.WsExSystemNotificationDispatcherSenderUnhandledException)
                return EventCatalogNameDataContract.WsExSystemNotificationDispatcherSenderUnhandledException;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationReceiverException)
                return EventCatalogNameDataContract.EasyCatalogCommunicationReceiverException;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationReceiverShutdown)
                return EventCatalogNameDataContract.EasyCatalogCommunicationReceiverShutdown;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationReceiverStarted)
                return EventCatalogNameDataContract.EasyCatalogCommunicationReceiverStarted;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationSenderException)
                return EventCatalogNameDataContract.EasyCatalogCommunicationSenderException;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationSenderShutdown)
                return EventCatalogNameDataContract.EasyCatalogCommunicationSenderShutdown;

            if (enumValue == EventCatalogNameEnum.EasyCatalogCommunicationSenderStarted)
                return EventCatalogNameDataContract.EasyCatalogCommunicationSenderStarted;

            // EasyCataLogCommunication members are separate from the
            // EasyCatalogCommunicationReceiver and Sender members below; each keeps its own
            // contract value.
            if (enumValue == EventCatalogNameEnum.EasyCataLogCommunicationShutdown)
                return EventCatalogNameDataContract.EasyCataLogCommunicationShutdown;

            if (enumValue == EventCatalogNameEnum.EasyCataLogCommunicationStarted)
                return EventCatalogNameDataContract.EasyCataLogCommunicationStarted;

            if (enumValue == EventCatalogNameEnum.GetNotValidCatalogs)
                return EventCatalogNameDataContract.GetNotValidCatalogs;

            if (enumValue == EventCatalogNameEnum.IsNotValidGln)
                return EventCatalogNameDataContract.IsNotValidGln;

            if (enumValue == EventCatalogNameEnum.IsSameAsCustomerGln)
                return EventCatalogNameDataContract.IsSameAsCustomerGln;

            if (enumValue == EventCatalogNameEnum.BisLogTooLong)
                return EventCatalogNameDataContract.BisLogTooLong;

            // Reached for any value with no branch above, including an integer cast to
            // EventCatalogNameEnum that names no defined member. A caller that passes such a value
            // gets NotSupportedException rather than a default or guessed contract value, so a new
            // event can never be silently reported as some other event.
            throw new NotSupportedException();
        }
    }
}
