using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    /// <summary>
    /// A service client for fenlalio service: 
    /// </summary>
    public abstract class CommunicationsServiceClientGenerated : ServiceClientBase<ICommunicationsService>, ICommunicationsService
    {
        /// <summary>
        /// Uses the base client's parameterless constructor. Endpoint selection is left to
        /// ServiceClientBase. The class is abstract, so these public constructors can only be
        /// reached from a derived type such as CommunicationsServiceClient.
        /// </summary>
        public CommunicationsServiceClientGenerated()
        {
        }

        /// <summary>
        /// Constructor when using endpoint configuration file
        /// </summary>
        /// <param name="endpointConfigurationName">Name of endpoint configuration</param>
        public CommunicationsServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor where endpoint address is passed
        /// </summary>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        public CommunicationsServiceClientGenerated(EndpointAddress address) :
            base(address)
        {
        }

        /// <summary>
        /// Constructor when using endpoint configuration file and supplying endpoint address
        /// </summary>
        /// <param name="endpointName">Endpoint name</param>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        public CommunicationsServiceClientGenerated(string endpointName, EndpointAddress address) :
            base(endpointName, address)
        {
        }

        /// <summary>
        /// Constructor where binding and endpoint address is passed
        /// </summary>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        /// <param name="binding">A Windows Communication Framework (WCF) binding with a scheme that is appropriate for the address contained in the remoteAddress parameter.</param>
        public CommunicationsServiceClientGenerated(EndpointAddress address, Binding binding) :
            base(address, binding)
        {
        }
            
        /// <summary>
        /// Invokes service operation GetUnprocessedDigestNotificationItemsByCompanyCode
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCode(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage request)
        {
            // AfterRequest sits in the finally block, so it runs once for every call: after a
            // normal return and after OnError on a failure. Code that pairs BeforeRequest with
            // AfterRequest, such as timing or counting, can rely on that.
            try
            {
                // BeforeRequest is inside the try block. If it throws, OnError and AfterRequest
                // still run for this operation, and the remote service is never called.
                Channel.BeforeRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCode", request);
                // The response is taken before the finally block runs, so AfterRequest runs after
                // the service has answered but before the caller gets the result. AfterRequest
                // receives only the request, never the response.
                return  Channel.Service.GetUnprocessedDigestNotificationItemsByCompanyCode(request);
            }
            catch (Exception e)
            {
                // The operation name passed here must match the one passed to BeforeRequest and
                // AfterRequest, so the before, error and after entries for one call can be matched
                // up. Keep all three strings the same when renaming an operation.
                Channel.OnError("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCode", request, e);
                // The bare throw rethrows the same exception with its original stack trace, so
                // callers still see the WCF fault or communication error. Writing "throw e" would
                // reset the trace to this line.
                throw;
            }
            finally
            {
                // If AfterRequest throws from inside the finally block, its exception replaces any
                // exception already on its way to the caller, and replaces a normal return value
                // too.
                Channel.AfterRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCode", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation InboxItemSearch
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual InboxItemSearchResponseMessage InboxItemSearch(InboxItemSearchRequestMessage request)
        {
            // Every operation in this class follows the same pattern: log before the call, call
            // the remote service, log the error and rethrow it, and log after the call. Each
            // operation name has the form "CommonLibrary.Communications." followed by the method
            // name.
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.InboxItemSearch", request);
                // The request goes to the remote service exactly as it was passed in. A null
                // request is not checked here, so it reaches BeforeRequest and the service
                // unchanged.
                return  Channel.Service.InboxItemSearch(request);
            }
            catch (Exception e)
            {
                // Every Exception type is caught, including the ones raised by BeforeRequest
                // itself, so OnError can record failures that happen before the call is sent.
                Channel.OnError("CommonLibrary.Communications.InboxItemSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.InboxItemSearch", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation DigestNotificationItemGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual DigestNotificationItemGetByIdResponseMessage DigestNotificationItemGetById(DigestNotificationItemGetByIdRequestMessage request)
        {
            // The method is virtual, so a derived client can replace the whole logging pattern for
            // this one operation. An override that skips the base call also skips BeforeRequest,
            // OnError and AfterRequest.
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.DigestNotificationItemGetById", request);
                return  Channel.Service.DigestNotificationItemGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.DigestNotificationItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.DigestNotificationItemGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PlatformExternalItemIntegrationErrorsGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PlatformExternalItemIntegrationErrorsGetByIdResponseMessage PlatformExternalItemIntegrationErrorsGetById(PlatformExternalItemIntegrationErrorsGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PlatformExternalItemIntegrationErrorsGetById", request);
                // An error returned by the service surfaces here as an exception. It is logged
                // once by OnError and then passed on unchanged.
                return  Channel.Service.PlatformExternalItemIntegrationErrorsGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PlatformExternalItemIntegrationErrorsGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PlatformExternalItemIntegrationErrorsGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation GetUnprocessedDigestNotificationItemByPeriodicity
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage GetUnprocessedDigestNotificationItemByPeriodicity(GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemByPeriodicity", request);
                // The logging runs the same way whether the service returns data or an empty
                // result. Only a thrown exception sends the call through OnError.
                return  Channel.Service.GetUnprocessedDigestNotificationItemByPeriodicity(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemByPeriodicity", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemByPeriodicity", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation InboxItemGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual InboxItemGetByIdResponseMessage InboxItemGetById(InboxItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.InboxItemGetById", request);
                // Nothing is retried here. A failed call is logged and rethrown once, and any
                // retry decision belongs to the caller.
                return  Channel.Service.InboxItemGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.InboxItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.InboxItemGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CUDCustomMailMessage
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CUDCustomMailMessageResponseMessage CUDCustomMailMessage(CUDCustomMailMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CUDCustomMailMessage", request);
                // This operation is invoked once per call of this method. If it changes data on
                // the service and fails part way, this client does not undo anything; it only logs
                // the error and rethrows it.
                return  Channel.Service.CUDCustomMailMessage(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CUDCustomMailMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CUDCustomMailMessage", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation InboxItemDashboardSearch
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual InboxItemDashboardSearchResponseMessage InboxItemDashboardSearch(InboxItemDashboardSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.InboxItemDashboardSearch", request);
                // The literal operation name is the only thing that tells the logging hooks which
                // operation ran. The request object alone does not carry it.
                return  Channel.Service.InboxItemDashboardSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.InboxItemDashboardSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.InboxItemDashboardSearch", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation OutboxItemSearch
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual OutboxItemSearchResponseMessage OutboxItemSearch(OutboxItemSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.OutboxItemSearch", request);
                return  Channel.Service.OutboxItemSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.OutboxItemSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.OutboxItemSearch", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity", request);
                // The long operation name is passed in full. Shortening it in one of the three
                // hook calls would leave the before, error and after entries for this call
                // unmatched.
                return  Channel.Service.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CUDPlatformExternalItemIntegrationErrors
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CUDPlatformExternalItemIntegrationErrorsResponseMessage CUDPlatformExternalItemIntegrationErrors(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CUDPlatformExternalItemIntegrationErrors", request);
                // As with the other write operations, the request goes through unchanged. OnError
                // receives the same request instance that was sent, so the error entry shows what
                // was attempted.
                return  Channel.Service.CUDPlatformExternalItemIntegrationErrors(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CUDPlatformExternalItemIntegrationErrors", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CUDPlatformExternalItemIntegrationErrors", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PlatformExternalItemGetItemToProcessById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PlatformExternalItemGetItemToProcessByIdResponseMessage PlatformExternalItemGetItemToProcessById(PlatformExternalItemGetItemToProcessByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PlatformExternalItemGetItemToProcessById", request);
                return  Channel.Service.PlatformExternalItemGetItemToProcessById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PlatformExternalItemGetItemToProcessById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PlatformExternalItemGetItemToProcessById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PETFullDetail
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PETFullDetailResponseMessage PETFullDetail(PETFullDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PETFullDetail", request);
                // The same request reference is passed to BeforeRequest, to the service, to
                // OnError and to AfterRequest. If a hook changes the request, the service and the
                // later hooks see that change.
                return  Channel.Service.PETFullDetail(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PETFullDetail", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PETFullDetail", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PlatformExternalItemDataGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PlatformExternalItemDataGetByIdResponseMessage PlatformExternalItemDataGetById(PlatformExternalItemDataGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PlatformExternalItemDataGetById", request);
                return  Channel.Service.PlatformExternalItemDataGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PlatformExternalItemDataGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PlatformExternalItemDataGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation OutboxItemDashboardSearch
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual OutboxItemDashboardSearchResponseMessage OutboxItemDashboardSearch(OutboxItemDashboardSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.OutboxItemDashboardSearch", request);
                return  Channel.Service.OutboxItemDashboardSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.OutboxItemDashboardSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.OutboxItemDashboardSearch", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation MailMessageGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual MailMessageGetByIdResponseMessage MailMessageGetById(MailMessageGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.MailMessageGetById", request);
                // Nothing is cached here. Each call goes to the remote service through
                // Channel.Service, and the logging hooks run every time.
                return  Channel.Service.MailMessageGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.MailMessageGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.MailMessageGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation InboxItemGetFirstItemToRead
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual InboxItemGetFirstItemToReadResponseMessage InboxItemGetFirstItemToRead(InboxItemGetFirstItemToReadRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.InboxItemGetFirstItemToRead", request);
                return  Channel.Service.InboxItemGetFirstItemToRead(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.InboxItemGetFirstItemToRead", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.InboxItemGetFirstItemToRead", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation RetrieveCommunicationInformations
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual RetrieveCommunicationInformationsResponseMessage RetrieveCommunicationInformations(RetrieveCommunicationInformationsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.RetrieveCommunicationInformations", request);
                return  Channel.Service.RetrieveCommunicationInformations(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.RetrieveCommunicationInformations", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.RetrieveCommunicationInformations", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation ReceiveMessage
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual ReceiveMessageResponseMessage ReceiveMessage(ReceiveMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.ReceiveMessage", request);
                // Because the statement is "return" inside a try block, the finally block still
                // runs before control leaves the method. The early return does not bypass
                // AfterRequest.
                return  Channel.Service.ReceiveMessage(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.ReceiveMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.ReceiveMessage", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PlatformExternalItemGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PlatformExternalItemGetByIdResponseMessage PlatformExternalItemGetById(PlatformExternalItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PlatformExternalItemGetById", request);
                return  Channel.Service.PlatformExternalItemGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PlatformExternalItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PlatformExternalItemGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation OutboxItemGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual OutboxItemGetByIdResponseMessage OutboxItemGetById(OutboxItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.OutboxItemGetById", request);
                return  Channel.Service.OutboxItemGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.OutboxItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.OutboxItemGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CustomMailMessageGetAll
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CustomMailMessageGetAllResponseMessage CustomMailMessageGetAll(CustomMailMessageGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CustomMailMessageGetAll", request);
                return  Channel.Service.CustomMailMessageGetAll(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CustomMailMessageGetAll", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CustomMailMessageGetAll", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PETSearchExport
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PETSearchExportResponseMessage PETSearchExport(PETSearchExportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PETSearchExport", request);
                return  Channel.Service.PETSearchExport(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PETSearchExport", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PETSearchExport", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation PETSearch
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual PETSearchResponseMessage PETSearch(PETSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.PETSearch", request);
                return  Channel.Service.PETSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.PETSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.PETSearch", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CUDMailMessage
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CUDMailMessageResponseMessage CUDMailMessage(CUDMailMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CUDMailMessage", request);
                // The error path runs in this order: OnError, then AfterRequest, then the
                // exception reaches the caller. Logging that depends on this order must keep
                // OnError in the catch block and AfterRequest in the finally block.
                return  Channel.Service.CUDMailMessage(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CUDMailMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CUDMailMessage", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CustomMailMessageGetById
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CustomMailMessageGetByIdResponseMessage CustomMailMessageGetById(CustomMailMessageGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CustomMailMessageGetById", request);
                return  Channel.Service.CustomMailMessageGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CustomMailMessageGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CustomMailMessageGetById", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation CommunicationAddressUpdateAcknowledge
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual CommunicationAddressUpdateAcknowledgeResponseMessage CommunicationAddressUpdateAcknowledge(CommunicationAddressUpdateAcknowledgeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.CommunicationAddressUpdateAcknowledge", request);
                return  Channel.Service.CommunicationAddressUpdateAcknowledge(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.CommunicationAddressUpdateAcknowledge", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.CommunicationAddressUpdateAcknowledge", request);
            }
            
        }

        
        /// <summary>
        /// Invokes service operation MailMessageGetAll
        /// </summary>
        /// <param name="request">The request object as Data Contract</param>
        /// <returns>The response object as a Data Contract</returns>
        public virtual MailMessageGetAllResponseMessage MailMessageGetAll(MailMessageGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Communications.MailMessageGetAll", request);
                // When adding a new operation, copy this pattern in full. Use the same name string
                // in all three hooks, place BeforeRequest inside the try block, and keep the bare
                // rethrow.
                return  Channel.Service.MailMessageGetAll(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CommonLibrary.Communications.MailMessageGetAll", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Communications.MailMessageGetAll", request);
            }
            
        }

        
    }
    /// <summary>
    /// A service client for fenlalio service: 
    /// </summary>
    public class CommunicationsServiceClient : CommunicationsServiceClientGenerated
    {

        /// <summary>
        /// The concrete client adds no behaviour of its own. Each constructor passes its arguments
        /// straight to the matching constructor in CommunicationsServiceClientGenerated. Overrides
        /// of the virtual operations belong in this class, so the shared pattern in the base class
        /// can stay unchanged.
        /// </summary>
        public CommunicationsServiceClient()
        {
        }

        /// <summary>
        /// Constructor when using endpoint configuration file
        /// </summary>
        /// <param name="endpointConfigurationName">Name of endpoint configuration</param>
        public CommunicationsServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor where endpoint address is passed
        /// </summary>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        public CommunicationsServiceClient(EndpointAddress address) :
            base(address)
        {
        }

        /// <summary>
        /// Constructor when using endpoint configuration file and supplying endpoint address
        /// </summary>
        /// <param name="endpointName">Endpoint name</param>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        public CommunicationsServiceClient(string endpointName, EndpointAddress address) :
            base(endpointName, address)
        {
        }

        /// <summary>
        /// Constructor where binding and endpoint address is passed
        /// </summary>
        /// <param name="address">The network address that is targeted by client when using this proxy</param>
        /// <param name="binding">A Windows Communication Framework (WCF) binding with a scheme that is appropriate for the address contained in the remoteAddress parameter.</param>
        public CommunicationsServiceClient(EndpointAddress address, Binding binding) :
            base(address, binding)
        {
        }
            
    }
	
	
}
