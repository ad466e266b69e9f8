using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a contract-side event catalog identifier to the entity enum by member name, one
        /// line per member. The integer behind a member is never read or cast, so the two enums may
        /// number their members differently and still translate correctly. The method is static and
        /// keeps no state, so it can be called from any service operation without an adapter
        /// instance. Every accepted input returns exactly one entity value, and any other input
        /// throws.
        /// </summary>
        public static EventCatalogNameEnum Transform(EventCatalogNameDataContract enumDcValue)
        {
            // Checks run top to bottom and the first match returns. Each contract member is tested
            // once, so reordering the lines does not change any result. If two contract members
            // ever share an underlying integer, both compare equal here and the earlier line wins
            // for either of them. A value near the end, such as a proxy event, costs about
            // eighty-six comparisons before it returns.
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryRemarkable) return EventCatalogNameEnum.CommonLibraryRemarkable;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryPlatformControl) return EventCatalogNameEnum.CommonLibraryPlatformControl;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibrarySmtpServerNullOrEmpty) return EventCatalogNameEnum.CommonLibrarySmtpServerNullOrEmpty;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryEMailSendingIssue) return EventCatalogNameEnum.CommonLibraryEMailSendingIssue;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryUnexpectedValue) return EventCatalogNameEnum.CommonLibraryUnexpectedValue;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryExceptionCaptured) return EventCatalogNameEnum.CommonLibraryExceptionCaptured;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryAllExceptionCaptured) return EventCatalogNameEnum.CommonLibraryAllExceptionCaptured;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryAutomatedPerformanceMetric) return EventCatalogNameEnum.CommonLibraryAutomatedPerformanceMetric;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibrarySessionInformationCaptured) return EventCatalogNameEnum.CommonLibrarySessionInformationCaptured;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryDebug) return EventCatalogNameEnum.CommonLibraryDebug;
            if (enumDcValue == EventCatalogNameDataContract.CommonLibraryHelp) return EventCatalogNameEnum.CommonLibraryHelp;
            // Entries are grouped by the component prefix of the name. A new member belongs with
            // its group, but position has no effect on the outcome.
            if (enumDcValue == EventCatalogNameDataContract.DataImporterComputationFinished) return EventCatalogNameEnum.DataImporterComputationFinished;
            if (enumDcValue == EventCatalogNameDataContract.DataImporterRecordsProcessed) return EventCatalogNameEnum.DataImporterRecordsProcessed;
            // The EmServer entries make up the longest group. Several come in parallel sets for
            // element, vehicle, poi, er, transport and notification. When a kind is added to one
            // set, the sibling sets usually need the same kind, because each missing pairing will
            // throw at the end.
            if (enumDcValue == EventCatalogNameDataContract.EmServerDebug) return EventCatalogNameEnum.EmServerDebug;
            if (enumDcValue == EventCatalogNameDataContract.EmServerHelp) return EventCatalogNameEnum.EmServerHelp;
            if (enumDcValue == EventCatalogNameDataContract.EmServerClientLog) return EventCatalogNameEnum.EmServerClientLog;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRequestActivationOnRegionsClipSent) return EventCatalogNameEnum.EmServerRequestActivationOnRegionsClipSent;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRequestActivationOnRegionsClipReplied) return EventCatalogNameEnum.EmServerRequestActivationOnRegionsClipReplied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRegionStateSync) return EventCatalogNameEnum.EmServerRegionStateSync;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRegionActivationMessage) return EventCatalogNameEnum.EmServerRegionActivationMessage;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRegionActivationMessageReplied) return EventCatalogNameEnum.EmServerRegionActivationMessageReplied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRequestActivationOnRegionsClipError) return EventCatalogNameEnum.EmServerRequestActivationOnRegionsClipError;
            if (enumDcValue == EventCatalogNameDataContract.EmServerMultiresolutionLog) return EventCatalogNameEnum.EmServerMultiresolutionLog;
            if (enumDcValue == EventCatalogNameDataContract.EmServerElementNotFound) return EventCatalogNameEnum.EmServerElementNotFound;
            if (enumDcValue == EventCatalogNameDataContract.EmServerVehicleNotFound) return EventCatalogNameEnum.EmServerVehicleNotFound;
            if (enumDcValue == EventCatalogNameDataContract.EmServerPoiNotFound) return EventCatalogNameEnum.EmServerPoiNotFound;
            // Er appears in member names as it stands on both enums. The mapping only has to keep
            // the two names identical.
            if (enumDcValue == EventCatalogNameDataContract.EmServerErNotFound) return EventCatalogNameEnum.EmServerErNotFound;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTransportNotFound) return EventCatalogNameEnum.EmServerTransportNotFound;
            if (enumDcValue == EventCatalogNameDataContract.EmServerNotificationNotFound) return EventCatalogNameEnum.EmServerNotificationNotFound;
            if (enumDcValue == EventCatalogNameDataContract.EmServerVehicleByExtIdSpecifiedWithoutNameOnTerminal) return EventCatalogNameEnum.EmServerVehicleByExtIdSpecifiedWithoutNameOnTerminal;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTransportByExtIdSpecifiedWithoutNameOnTerminal) return EventCatalogNameEnum.EmServerTransportByExtIdSpecifiedWithoutNameOnTerminal;
            if (enumDcValue == EventCatalogNameDataContract.EmServerPoiByExtIdSpecifiedWithoutNameOnTerminal) return EventCatalogNameEnum.EmServerPoiByExtIdSpecifiedWithoutNameOnTerminal;
            if (enumDcValue == EventCatalogNameDataContract.EmServerErByExtIdSpecifiedWithoutNameOnTerminal) return EventCatalogNameEnum.EmServerErByExtIdSpecifiedWithoutNameOnTerminal;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTerminalEditTransportsRequestAccessDenied) return EventCatalogNameEnum.EmServerTerminalEditTransportsRequestAccessDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTerminalEditPoisRequestAccessDenied) return EventCatalogNameEnum.EmServerTerminalEditPoisRequestAccessDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTerminalEditErsRequestAccessDenied) return EventCatalogNameEnum.EmServerTerminalEditErsRequestAccessDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTerminalEditElementsRequestAccessDenied) return EventCatalogNameEnum.EmServerTerminalEditElementsRequestAccessDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerElementAlreadyActive) return EventCatalogNameEnum.EmServerElementAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerVehicleAlreadyActive) return EventCatalogNameEnum.EmServerVehicleAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerPoiAlreadyActive) return EventCatalogNameEnum.EmServerPoiAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerErAlreadyActive) return EventCatalogNameEnum.EmServerErAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTransportAlreadyActive) return EventCatalogNameEnum.EmServerTransportAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerNotificationAlreadyActive) return EventCatalogNameEnum.EmServerNotificationAlreadyActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerElementNotActive) return EventCatalogNameEnum.EmServerElementNotActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerVehicleNotActive) return EventCatalogNameEnum.EmServerVehicleNotActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerPoiNotActive) return EventCatalogNameEnum.EmServerPoiNotActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerErNotActive) return EventCatalogNameEnum.EmServerErNotActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerTransportNotActive) return EventCatalogNameEnum.EmServerTransportNotActive;
            if (enumDcValue == EventCatalogNameDataContract.EmServerNotificationNotActive) return EventCatalogNameEnum.EmServerNotificationNotActive;
            // The lines from here to the restart entry cover individual EmServer conditions that
            // do not belong to the per-kind sets. Each one still needs a matching entity member
            // with the same name, or this file will not compile.
            if (enumDcValue == EventCatalogNameDataContract.EmServerTransportWithInvalidPlanRegActiveSent) return EventCatalogNameEnum.EmServerTransportWithInvalidPlanRegActiveSent;
            if (enumDcValue == EventCatalogNameDataContract.EmServerVehicleWithEmptyLastTransToServerPackets) return EventCatalogNameEnum.EmServerVehicleWithEmptyLastTransToServerPackets;
            if (enumDcValue == EventCatalogNameDataContract.EmServerStateSyncMulticastDidNotGetThrough) return EventCatalogNameEnum.EmServerStateSyncMulticastDidNotGetThrough;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRequestActivationOnRegionsClipRepliedForUnsentRequest) return EventCatalogNameEnum.EmServerRequestActivationOnRegionsClipRepliedForUnsentRequest;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRegionActivationMessageRepliedForUnsentMessage) return EventCatalogNameEnum.EmServerRegionActivationMessageRepliedForUnsentMessage;
            if (enumDcValue == EventCatalogNameDataContract.EmServerExceptionCaptured) return EventCatalogNameEnum.EmServerExceptionCaptured;
            // The DataLoader and DataSync entries alternate in pairs for exception,
            // already-exists, update-denied and remove-denied. If a condition is added for one
            // source, it normally needs the pair for the other source as well.
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataLoaderException) return EventCatalogNameEnum.EmServerDataLoaderException;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataSyncException) return EventCatalogNameEnum.EmServerDataSyncException;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataLoaderElementAlreadyExists) return EventCatalogNameEnum.EmServerDataLoaderElementAlreadyExists;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataSyncElementAlreadyExists) return EventCatalogNameEnum.EmServerDataSyncElementAlreadyExists;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataLoaderElementUpdateDenied) return EventCatalogNameEnum.EmServerDataLoaderElementUpdateDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataSyncElementUpdateDenied) return EventCatalogNameEnum.EmServerDataSyncElementUpdateDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataLoaderElementRemoveDenied) return EventCatalogNameEnum.EmServerDataLoaderElementRemoveDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerDataSyncElementRemoveDenied) return EventCatalogNameEnum.EmServerDataSyncElementRemoveDenied;
            if (enumDcValue == EventCatalogNameDataContract.EmServerRestartScheduled) return EventCatalogNameEnum.EmServerRestartScheduled;
            if (enumDcValue == EventCatalogNameDataContract.MngtConsoleWizardPageException) return EventCatalogNameEnum.MngtConsoleWizardPageException;
            if (enumDcValue == EventCatalogNameDataContract.MngtConsoleWizardPageNavigated) return EventCatalogNameEnum.MngtConsoleWizardPageNavigated;
            if (enumDcValue == EventCatalogNameDataContract.MngtConsoleWizardRemembered) return EventCatalogNameEnum.MngtConsoleWizardRemembered;
            if (enumDcValue == EventCatalogNameDataContract.MngtConsoleViewLoaded) return EventCatalogNameEnum.MngtConsoleViewLoaded;
            // Mail sender events. The contract's mail initialization error and mail sending error
            // stay distinct values after translation, so logs can tell setup failures apart from
            // per-message failures.
            if (enumDcValue == EventCatalogNameDataContract.MailSenderMailSent) return EventCatalogNameEnum.MailSenderMailSent;
            if (enumDcValue == EventCatalogNameDataContract.MailSenderMailSendingError) return EventCatalogNameEnum.MailSenderMailSendingError;
            if (enumDcValue == EventCatalogNameDataContract.MailSenderMailSendingInitializationError) return EventCatalogNameEnum.MailSenderMailSendingInitializationError;
            // The FTP client operations listed here are the only FTP events the translation
            // accepts. Any other FTP-related contract member reaches the throw.
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileUploaded) return EventCatalogNameEnum.FtpClientOperationsFileUploaded;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileDownloaded) return EventCatalogNameEnum.FtpClientOperationsFileDownloaded;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileDeleted) return EventCatalogNameEnum.FtpClientOperationsFileDeleted;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsDirectoryCreated) return EventCatalogNameEnum.FtpClientOperationsDirectoryCreated;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileExistenceChecked) return EventCatalogNameEnum.FtpClientOperationsFileExistenceChecked;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileSizeChecked) return EventCatalogNameEnum.FtpClientOperationsFileSizeChecked;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileTimestampChecked) return EventCatalogNameEnum.FtpClientOperationsFileTimestampChecked;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileExtInfoChecked) return EventCatalogNameEnum.FtpClientOperationsFileExtInfoChecked;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsFileRenamed) return EventCatalogNameEnum.FtpClientOperationsFileRenamed;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsItemContentListingPerformed) return EventCatalogNameEnum.FtpClientOperationsItemContentListingPerformed;
            if (enumDcValue == EventCatalogNameDataContract.FtpClientOperationsReconnectionAfterConnectionClosing) return EventCatalogNameEnum.FtpClientOperationsReconnectionAfterConnectionClosing;
            // Proxy events keep client-side connection events separate from server-side ones. The
            // server-side pair records success and failure as different values, and the
            // translation preserves that split.
            if (enumDcValue == EventCatalogNameDataContract.ProxyServerClientConnectionEstablished) return EventCatalogNameEnum.ProxyServerClientConnectionEstablished;
            if (enumDcValue == EventCatalogNameDataContract.ProxyServerClientConnectionClosed) return EventCatalogNameEnum.ProxyServerClientConnectionClosed;
            if (enumDcValue == EventCatalogNameDataContract.ProxyServerServerConnectionSuccessfullyEstablished) return EventCatalogNameEnum.ProxyServerServerConnectionSuccessfullyEstablished;
            if (enumDcValue == EventCatalogNameDataContract.ProxyServerServerConnectionFailed) return EventCatalogNameEnum.ProxyServerServerConnectionFailed;

            // Reaching this line means the value matched none of the members above. This happens
            // when a member is added to the contract enum without a line here, or when an integer
            // with no named member is cast to the contract type. The exception carries no message,
            // so callers see only the type. Add a line above rather than a default return, so an
            // unknown identifier is never mapped to an unrelated event.
            throw new System.NotSupportedException();
        }
    }
}
