// Service base of the Communications module: each operation of ICommunicationsService runs its business transaction,
// with the request and output mapped by CommunicationsServiceAdapter (same shape as LoggingServiceGenerated).
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public abstract class CommunicationsServiceGenerated : ServiceImplementationBase
    {
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCode(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request)
        {
            return Execute<GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage, GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage>(request, GetUnprocessedDigestNotificationItemsByCompanyCodeImplementation);
        }

        protected virtual GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeImplementation(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request)
        {
            GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InboxItemSearchResponseMessage InboxItemSearch(InboxItemSearchRequestMessage request)
        {
            return Execute<InboxItemSearchRequestMessage, InboxItemSearchResponseMessage>(request, InboxItemSearchImplementation);
        }

        protected virtual InboxItemSearchResponseMessage InboxItemSearchImplementation(InboxItemSearchRequestMessage request)
        {
            InboxItemSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetById(DigestNotificationItemGetByIdRequestMessage request)
        {
            return Execute<DigestNotificationItemGetByIdRequestMessage, DigestNotificationItemGetByIdResponseMessage>(request, DigestNotificationItemGetByIdImplementation);
        }

        protected virtual DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetByIdImplementation(DigestNotificationItemGetByIdRequestMessage request)
        {
            DigestNotificationItemGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.DigestNotificationItemGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetById(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request)
        {
            return Execute<PlatformExternalItemIntegrationErrorsGetByIdRequestMessage, PlatformExternalItemIntegrationErrorsGetByIdResponseMessage>(request, PlatformExternalItemIntegrationErrorsGetByIdImplementation);
        }

        protected virtual PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetByIdImplementation(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request)
        {
            PlatformExternalItemIntegrationErrorsGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicity(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request)
        {
            return Execute<GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage, GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage>(request, GetUnprocessedDigestNotificationItemByPeriodicityImplementation);
        }

        protected virtual GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicityImplementation(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request)
        {
            GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InboxItemGetByIdResponseMessage InboxItemGetById(InboxItemGetByIdRequestMessage request)
        {
            return Execute<InboxItemGetByIdRequestMessage, InboxItemGetByIdResponseMessage>(request, InboxItemGetByIdImplementation);
        }

        protected virtual InboxItemGetByIdResponseMessage InboxItemGetByIdImplementation(InboxItemGetByIdRequestMessage request)
        {
            InboxItemGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDCustomMailMessageResponseMessage CUDCustomMailMessage(CUDCustomMailMessageRequestMessage request)
        {
            return Execute<CUDCustomMailMessageRequestMessage, CUDCustomMailMessageResponseMessage>(request, CUDCustomMailMessageImplementation);
        }

        protected virtual CUDCustomMailMessageResponseMessage CUDCustomMailMessageImplementation(CUDCustomMailMessageRequestMessage request)
        {
            CUDCustomMailMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDCustomMailMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InboxItemDashboardSearchResponseMessage InboxItemDashboardSearch(InboxItemDashboardSearchRequestMessage request)
        {
            return Execute<InboxItemDashboardSearchRequestMessage, InboxItemDashboardSearchResponseMessage>(request, InboxItemDashboardSearchImplementation);
        }

        protected virtual InboxItemDashboardSearchResponseMessage InboxItemDashboardSearchImplementation(InboxItemDashboardSearchRequestMessage request)
        {
            InboxItemDashboardSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemDashboardSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual OutboxItemSearchResponseMessage OutboxItemSearch(OutboxItemSearchRequestMessage request)
        {
            return Execute<OutboxItemSearchRequestMessage, OutboxItemSearchResponseMessage>(request, OutboxItemSearchImplementation);
        }

        protected virtual OutboxItemSearchResponseMessage OutboxItemSearchImplementation(OutboxItemSearchRequestMessage request)
        {
            OutboxItemSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request)
        {
            return Execute<GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage, GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage>(request, GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityImplementation);
        }

        protected virtual GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityImplementation(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request)
        {
            GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrors(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            return Execute<CUDPlatformExternalItemIntegrationErrorsRequestMessage, CUDPlatformExternalItemIntegrationErrorsResponseMessage>(request, CUDPlatformExternalItemIntegrationErrorsImplementation);
        }

        protected virtual CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrorsImplementation(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            CUDPlatformExternalItemIntegrationErrorsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessById(PlatformExternalItemGetItemToProcessByIdRequestMessage request)
        {
            return Execute<PlatformExternalItemGetItemToProcessByIdRequestMessage, PlatformExternalItemGetItemToProcessByIdResponseMessage>(request, PlatformExternalItemGetItemToProcessByIdImplementation);
        }

        protected virtual PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessByIdImplementation(PlatformExternalItemGetItemToProcessByIdRequestMessage request)
        {
            PlatformExternalItemGetItemToProcessByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PETFullDetailResponseMessage PETFullDetail(PETFullDetailRequestMessage request)
        {
            return Execute<PETFullDetailRequestMessage, PETFullDetailResponseMessage>(request, PETFullDetailImplementation);
        }

        protected virtual PETFullDetailResponseMessage PETFullDetailImplementation(PETFullDetailRequestMessage request)
        {
            PETFullDetailResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETFullDetailBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetById(PlatformExternalItemDataGetByIdRequestMessage request)
        {
            return Execute<PlatformExternalItemDataGetByIdRequestMessage, PlatformExternalItemDataGetByIdResponseMessage>(request, PlatformExternalItemDataGetByIdImplementation);
        }

        protected virtual PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetByIdImplementation(PlatformExternalItemDataGetByIdRequestMessage request)
        {
            PlatformExternalItemDataGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearch(OutboxItemDashboardSearchRequestMessage request)
        {
            return Execute<OutboxItemDashboardSearchRequestMessage, OutboxItemDashboardSearchResponseMessage>(request, OutboxItemDashboardSearchImplementation);
        }

        protected virtual OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearchImplementation(OutboxItemDashboardSearchRequestMessage request)
        {
            OutboxItemDashboardSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemDashboardSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MailMessageGetByIdResponseMessage MailMessageGetById(MailMessageGetByIdRequestMessage request)
        {
            return Execute<MailMessageGetByIdRequestMessage, MailMessageGetByIdResponseMessage>(request, MailMessageGetByIdImplementation);
        }

        protected virtual MailMessageGetByIdResponseMessage MailMessageGetByIdImplementation(MailMessageGetByIdRequestMessage request)
        {
            MailMessageGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToRead(InboxItemGetFirstItemToReadRequestMessage request)
        {
            return Execute<InboxItemGetFirstItemToReadRequestMessage, InboxItemGetFirstItemToReadResponseMessage>(request, InboxItemGetFirstItemToReadImplementation);
        }

        protected virtual InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToReadImplementation(InboxItemGetFirstItemToReadRequestMessage request)
        {
            InboxItemGetFirstItemToReadResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.InboxItemGetFirstItemToReadBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformations(RetrieveCommunicationInformationsRequestMessage request)
        {
            return Execute<RetrieveCommunicationInformationsRequestMessage, RetrieveCommunicationInformationsResponseMessage>(request, RetrieveCommunicationInformationsImplementation);
        }

        protected virtual RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformationsImplementation(RetrieveCommunicationInformationsRequestMessage request)
        {
            RetrieveCommunicationInformationsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual ReceiveMessageResponseMessage ReceiveMessage(ReceiveMessageRequestMessage request)
        {
            return Execute<ReceiveMessageRequestMessage, ReceiveMessageResponseMessage>(request, ReceiveMessageImplementation);
        }

        protected virtual ReceiveMessageResponseMessage ReceiveMessageImplementation(ReceiveMessageRequestMessage request)
        {
            ReceiveMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.ReceiveMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetById(PlatformExternalItemGetByIdRequestMessage request)
        {
            return Execute<PlatformExternalItemGetByIdRequestMessage, PlatformExternalItemGetByIdResponseMessage>(request, PlatformExternalItemGetByIdImplementation);
        }

        protected virtual PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetByIdImplementation(PlatformExternalItemGetByIdRequestMessage request)
        {
            PlatformExternalItemGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PlatformExternalItemGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual OutboxItemGetByIdResponseMessage OutboxItemGetById(OutboxItemGetByIdRequestMessage request)
        {
            return Execute<OutboxItemGetByIdRequestMessage, OutboxItemGetByIdResponseMessage>(request, OutboxItemGetByIdImplementation);
        }

        protected virtual OutboxItemGetByIdResponseMessage OutboxItemGetByIdImplementation(OutboxItemGetByIdRequestMessage request)
        {
            OutboxItemGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.OutboxItemGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CustomMailMessageGetAllResponseMessage CustomMailMessageGetAll(CustomMailMessageGetAllRequestMessage request)
        {
            return Execute<CustomMailMessageGetAllRequestMessage, CustomMailMessageGetAllResponseMessage>(request, CustomMailMessageGetAllImplementation);
        }

        protected virtual CustomMailMessageGetAllResponseMessage CustomMailMessageGetAllImplementation(CustomMailMessageGetAllRequestMessage request)
        {
            CustomMailMessageGetAllResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetAllBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PETSearchExportResponseMessage PETSearchExport(PETSearchExportRequestMessage request)
        {
            return Execute<PETSearchExportRequestMessage, PETSearchExportResponseMessage>(request, PETSearchExportImplementation);
        }

        protected virtual PETSearchExportResponseMessage PETSearchExportImplementation(PETSearchExportRequestMessage request)
        {
            PETSearchExportResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchExportBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual PETSearchResponseMessage PETSearch(PETSearchRequestMessage request)
        {
            return Execute<PETSearchRequestMessage, PETSearchResponseMessage>(request, PETSearchImplementation);
        }

        protected virtual PETSearchResponseMessage PETSearchImplementation(PETSearchRequestMessage request)
        {
            PETSearchResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.PETSearchBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDMailMessageResponseMessage CUDMailMessage(CUDMailMessageRequestMessage request)
        {
            return Execute<CUDMailMessageRequestMessage, CUDMailMessageResponseMessage>(request, CUDMailMessageImplementation);
        }

        protected virtual CUDMailMessageResponseMessage CUDMailMessageImplementation(CUDMailMessageRequestMessage request)
        {
            CUDMailMessageResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CustomMailMessageGetByIdResponseMessage CustomMailMessageGetById(CustomMailMessageGetByIdRequestMessage request)
        {
            return Execute<CustomMailMessageGetByIdRequestMessage, CustomMailMessageGetByIdResponseMessage>(request, CustomMailMessageGetByIdImplementation);
        }

        protected virtual CustomMailMessageGetByIdResponseMessage CustomMailMessageGetByIdImplementation(CustomMailMessageGetByIdRequestMessage request)
        {
            CustomMailMessageGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CustomMailMessageGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledge(CommunicationAddressUpdateAcknowledgeRequestMessage request)
        {
            return Execute<CommunicationAddressUpdateAcknowledgeRequestMessage, CommunicationAddressUpdateAcknowledgeResponseMessage>(request, CommunicationAddressUpdateAcknowledgeImplementation);
        }

        protected virtual CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledgeImplementation(CommunicationAddressUpdateAcknowledgeRequestMessage request)
        {
            CommunicationAddressUpdateAcknowledgeResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual MailMessageGetAllResponseMessage MailMessageGetAll(MailMessageGetAllRequestMessage request)
        {
            return Execute<MailMessageGetAllRequestMessage, MailMessageGetAllResponseMessage>(request, MailMessageGetAllImplementation);
        }

        protected virtual MailMessageGetAllResponseMessage MailMessageGetAllImplementation(MailMessageGetAllRequestMessage request)
        {
            MailMessageGetAllResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.MailMessageGetAllBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommunicationsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommunicationsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
    }
}
