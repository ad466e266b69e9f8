/*
 * WCF service contract for communications: inbox and outbox items, digest notifications, mail and
 * custom mail messages, platform external items with their data and integration errors, and
 * communication address acknowledgements. Every operation takes a single request message and
 * returns its own matching response message, so an operation's inputs and outputs can grow without
 * changing its signature. The contract inherits IService and lives in its own service namespace,
 * apart from the data contract namespaces of the enums it uses.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    /// <summary>
    /// Clients bind to this namespace together with the interface and method names, which form the
    /// default SOAP action; renaming any of them breaks existing callers.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
    public interface ICommunicationsService : IService
    {
        /// <summary>
        /// Only methods marked OperationContract are exposed, so a method added without the
        /// attribute compiles but cannot be called remotely. WCF rejects overloads unless they are
        /// given distinct names, which is why every operation here has a unique name.
        /// </summary>
        [OperationContract]
        GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCode(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request);
        
        /// <summary>
        /// Plain search and dashboard search are separate operations with separate request and
        /// response types, for both inbox and outbox, so changing one search's criteria leaves the
        /// other untouched.
        /// </summary>
        [OperationContract]
        InboxItemSearchResponseMessage InboxItemSearch(InboxItemSearchRequestMessage request);
        
        [OperationContract]
        DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetById(DigestNotificationItemGetByIdRequestMessage request);
        
        [OperationContract]
        PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetById(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request);
        
        /// <summary>
        /// Unprocessed digest items can be fetched by company code, by periodicity, or by both
        /// combined in a third operation further down.
        /// </summary>
        [OperationContract]
        GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicity(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request);
        
        [OperationContract]
        InboxItemGetByIdResponseMessage InboxItemGetById(InboxItemGetByIdRequestMessage request);
        
        /// <summary>
        /// The three CUD-prefixed operations cover custom mail messages, platform external item
        /// integration errors and mail messages, each through one request message.
        /// </summary>
        [OperationContract]
        CUDCustomMailMessageResponseMessage CUDCustomMailMessage(CUDCustomMailMessageRequestMessage request);
        
        [OperationContract]
        InboxItemDashboardSearchResponseMessage InboxItemDashboardSearch(InboxItemDashboardSearchRequestMessage request);
        
        [OperationContract]
        OutboxItemSearchResponseMessage OutboxItemSearch(OutboxItemSearchRequestMessage request);
        
        [OperationContract]
        GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request);
        
        [OperationContract]
        CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrors(CUDPlatformExternalItemIntegrationErrorsRequestMessage request);
        
        /// <summary>
        /// Platform external items have several separate getters: by id, their data by id, their
        /// integration errors by id, and this item-to-process lookup.
        /// </summary>
        [OperationContract]
        PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessById(PlatformExternalItemGetItemToProcessByIdRequestMessage request);
        
        [OperationContract]
        PETFullDetailResponseMessage PETFullDetail(PETFullDetailRequestMessage request);
        
        [OperationContract]
        PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetById(PlatformExternalItemDataGetByIdRequestMessage request);
        
        [OperationContract]
        OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearch(OutboxItemDashboardSearchRequestMessage request);
        
        [OperationContract]
        MailMessageGetByIdResponseMessage MailMessageGetById(MailMessageGetByIdRequestMessage request);
        
        [OperationContract]
        InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToRead(InboxItemGetFirstItemToReadRequestMessage request);
        
        [OperationContract]
        RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformations(RetrieveCommunicationInformationsRequestMessage request);
        
        [OperationContract]
        ReceiveMessageResponseMessage ReceiveMessage(ReceiveMessageRequestMessage request);
        
        [OperationContract]
        PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetById(PlatformExternalItemGetByIdRequestMessage request);
        
        [OperationContract]
        OutboxItemGetByIdResponseMessage OutboxItemGetById(OutboxItemGetByIdRequestMessage request);
        
        [OperationContract]
        CustomMailMessageGetAllResponseMessage CustomMailMessageGetAll(CustomMailMessageGetAllRequestMessage request);
        
        /// <summary>
        /// The export operation is kept apart from PETSearch and has its own response type.
        /// </summary>
        [OperationContract]
        PETSearchExportResponseMessage PETSearchExport(PETSearchExportRequestMessage request);
        
        [OperationContract]
        PETSearchResponseMessage PETSearch(PETSearchRequestMessage request);
        
        [OperationContract]
        CUDMailMessageResponseMessage CUDMailMessage(CUDMailMessageRequestMessage request);
        
        [OperationContract]
        CustomMailMessageGetByIdResponseMessage CustomMailMessageGetById(CustomMailMessageGetByIdRequestMessage request);
        
        [OperationContract]
        CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledge(CommunicationAddressUpdateAcknowledgeRequestMessage request);
        
        [OperationContract]
        MailMessageGetAllResponseMessage MailMessageGetAll(MailMessageGetAllRequestMessage request);
    }
}
