/*
 * Abstract client proxy that implements ISecurityService over ServiceClientBase, with one virtual
 * method for each of the three operations shown. Every method wraps its channel call in the same
 * sequence: BeforeRequest, then the service call, then OnError if anything throws, and
 * AfterRequest in all cases. Each method passes its own operation name string to all three hooks,
 * so that string should stay the same across them. The request object is handed to every hook as
 * well as to the service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
	// NOTE
	// NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
	// NOTE
    public abstract class SecurityServiceClientGenerated : ServiceClientBase<ISecurityService>, ISecurityService
    {
        /// <summary>
        /// These constructors only forward to ServiceClientBase, which owns the channel that the
        /// methods reach through base.Channel.
        /// </summary>
        public SecurityServiceClientGenerated() : base() { }
        public SecurityServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SecurityServiceClientGenerated(EndpointAddress address) : base(address) { }
        public SecurityServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }
        public SecurityServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }



        /// <summary>
        /// Service Client Proxy Method: ExternalIntegrationSecurityHistoryGetById
        /// </summary>
        public virtual ExternalIntegrationSecurityHistoryGetByIdResponseMessage ExternalIntegrationSecurityHistoryGetById(ExternalIntegrationSecurityHistoryGetByIdRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run for this operation.
            try
            {
                // before chanel proxy operation method
			    base.Channel.BeforeRequest("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetById", request);

                // The service response is returned as is; the finally block runs AfterRequest
                // before control reaches the caller.
                return base.Channel.Service.ExternalIntegrationSecurityHistoryGetById(request);
            }
            catch (Exception exception)
            {
                // OnError sees the request and the exception before the exception propagates. An
                // exception thrown by OnError itself would replace the original.
                base.Channel.OnError("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetById", request, exception);

                // A bare throw rethrows the original exception with its stack trace intact, so the
                // hook observes the failure without swallowing it.
                throw;
            }
            finally
            {
                // Runs after success and after OnError alike, so each call to this method ends
                // with AfterRequest.
                base.Channel.AfterRequest("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetById", request);
            }
        }

        /// <summary>
        /// Service Client Proxy Method: CUDExternalIntegrationSecurityHistory
        /// </summary>
        public virtual CUDExternalIntegrationSecurityHistoryResponseMessage CUDExternalIntegrationSecurityHistory(CUDExternalIntegrationSecurityHistoryRequestMessage request)
        {
            // Same hook sequence as ExternalIntegrationSecurityHistoryGetById, under this
            // operation's own name string.
            try
            {
                // before chanel proxy operation method
			    base.Channel.BeforeRequest("CommonLibrary.Security.CUDExternalIntegrationSecurityHistory", request);

                return base.Channel.Service.CUDExternalIntegrationSecurityHistory(request);
            }
            catch (Exception exception)
            {
                base.Channel.OnError("CommonLibrary.Security.CUDExternalIntegrationSecurityHistory", request, exception);

                throw;
            }
            finally
            {
                base.Channel.AfterRequest("CommonLibrary.Security.CUDExternalIntegrationSecurityHistory", request);
            }
        }

        /// <summary>
        /// Service Client Proxy Method: ExternalIntegrationSecurityHistoryGetAll
        /// </summary>
        public virtual ExternalIntegrationSecurityHistoryGetAllResponseMessage ExternalIntegrationSecurityHistoryGetAll(ExternalIntegrationSecurityHistoryGetAllRequestMessage request)
        {
            // Same hook sequence again, under the GetAll operation name.
            try
            {
                // before chanel proxy operation method
			    base.Channel.BeforeRequest("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetAll", request);

                return base.Channel.Service.ExternalIntegrationSecurityHistoryGetAll(request);
            }
            catch (Exception exception)
            {
                base.Channel.OnError("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetAll", request, exception);

                throw;
            }
            finally
            {
                base.Channel.AfterRequest("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetAll", request);
            }
        }

    }

}
