/*
 * Client for six Alerts operations, where each call goes through base.Channel with hooks before,
 * after and on error. Every operation follows one pattern: BeforeRequest with the operation name
 * and the request, then the matching call on base.Channel.Service, then OnError and a rethrow if
 * anything throws, and AfterRequest in a finally block. All three hooks of one call receive the
 * same operation name string and the same request object. The constructors only forward endpoint
 * settings to ServiceClientBase<IAlertsService>, and every operation is virtual, so a subclass can
 * override any one of them.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    /// <summary>
    ///  Client that allows access to services defined in the module Alerts.
    /// </summary>
    public abstract class AlertsServiceClientGenerated : ServiceClientBase<IAlertsService>, IAlertsService
    {

        /// <summary>
        /// Parameterless: endpoint selection is left entirely to ServiceClientBase.
        /// </summary>
        public AlertsServiceClientGenerated()
        {
        }

        public AlertsServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public AlertsServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
            base(address)
        {
        }

        public AlertsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)
        {
        }

        public AlertsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.CUDAlertGroup' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.CUDAlertGroup/CUDAlertGroup'.
        /// </summary>
        public virtual CUDAlertGroupResponseMessage CUDAlertGroup(CUDAlertGroupRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception thrown by the hook itself also
            // goes to OnError and still reaches AfterRequest.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.CUDAlertGroup", request);

                // The service's response is returned unchanged, but the finally block runs
                // AfterRequest before the caller receives it.
                return base.Channel.Service.CUDAlertGroup(request);                 
            }
            catch(Exception ex)
            {
                // OnError gets the same name and request as the other hooks, plus the caught
                // exception.
                base.Channel.OnError("CommonLibrary.Alerts.CUDAlertGroup", request, ex);
                // A bare throw rethrows the original exception with its stack trace, so this
                // method never turns a failure into a normal return.
                throw;
            }
            finally
            {
                // Runs on both paths: after the return value is produced on success, and after
                // OnError on failure.
                base.Channel.AfterRequest("CommonLibrary.Alerts.CUDAlertGroup", request);
            }
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.CUDHomePageAlertDismiss' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.CUDHomePageAlertDismiss/CUDHomePageAlertDismiss'.
        /// </summary>
        public virtual CUDHomePageAlertDismissResponseMessage CUDHomePageAlertDismiss(CUDHomePageAlertDismissRequestMessage request)
        {
            // Same hook order as CUDAlertGroup, keyed by this operation's own name string.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.CUDHomePageAlertDismiss", request);

                return base.Channel.Service.CUDHomePageAlertDismiss(request);                 
            }
            catch(Exception ex)
            {
                // Any exception from the dismiss call is reported here and then rethrown
                // unchanged.
                base.Channel.OnError("CommonLibrary.Alerts.CUDHomePageAlertDismiss", request, ex);
                throw;
            }
            finally
            {
                // Called even when BeforeRequest or the service call threw.
                base.Channel.AfterRequest("CommonLibrary.Alerts.CUDHomePageAlertDismiss", request);
            }
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.InitPasswordAlertModel' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.InitPasswordAlertModel/InitPasswordAlertModel'.
        /// </summary>
        public virtual InitPasswordAlertModelResponseMessage InitPasswordAlertModel(InitPasswordAlertModelRequestMessage request)
        {
            // The name passed to the hooks must match the one used in the other two hook calls of
            // this method, or they would see different keys for one call.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.InitPasswordAlertModel", request);

                return base.Channel.Service.InitPasswordAlertModel(request);                 
            }
            catch(Exception ex)
            {
                // Reported under the InitPasswordAlertModel name before the rethrow.
                base.Channel.OnError("CommonLibrary.Alerts.InitPasswordAlertModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("CommonLibrary.Alerts.InitPasswordAlertModel", request);
            }
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.InitChangePasswordModel' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.InitChangePasswordModel/InitChangePasswordModel'.
        /// </summary>
        public virtual InitChangePasswordModelResponseMessage InitChangePasswordModel(InitChangePasswordModelRequestMessage request)
        {
            // Identical wrapper shape; only the name string and the service method differ from the
            // operation above.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.InitChangePasswordModel", request);

                return base.Channel.Service.InitChangePasswordModel(request);                 
            }
            catch(Exception ex)
            {
                // Failure path: OnError first, then the exception continues to the caller.
                base.Channel.OnError("CommonLibrary.Alerts.InitChangePasswordModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("CommonLibrary.Alerts.InitChangePasswordModel", request);
            }
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.AlertGroupSearch' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.AlertGroupSearch/AlertGroupSearch'.
        /// </summary>
        public virtual AlertGroupSearchResponseMessage AlertGroupSearch(AlertGroupSearchRequestMessage request)
        {
            // Search requests go through the same hooks as the create, update and delete calls;
            // nothing here treats reads differently.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.AlertGroupSearch", request);

                // The search response comes back exactly as the service returned it.
                return base.Channel.Service.AlertGroupSearch(request);                 
            }
            catch(Exception ex)
            {
                base.Channel.OnError("CommonLibrary.Alerts.AlertGroupSearch", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("CommonLibrary.Alerts.AlertGroupSearch", request);
            }
        }
        
        /// <summary>
        /// Generated method for service 'CommonLibrary.Alerts.CUDHomePageAlert' that allows access within 'Alerts' using the service URI 'CommonLibrary.Alerts.CUDHomePageAlert/CUDHomePageAlert'.
        /// </summary>
        public virtual CUDHomePageAlertResponseMessage CUDHomePageAlert(CUDHomePageAlertRequestMessage request)
        {
            // Last of the six wrappers, following the same try, catch and finally layout.
            try
            {
                 base.Channel.BeforeRequest("CommonLibrary.Alerts.CUDHomePageAlert", request);

                return base.Channel.Service.CUDHomePageAlert(request);                 
            }
            catch(Exception ex)
            {
                base.Channel.OnError("CommonLibrary.Alerts.CUDHomePageAlert", request, ex);
                // The caller still sees the original exception after OnError runs.
                throw;
            }
            finally
            {
                // AfterRequest is the final hook of every call to this operation, whatever the
                // outcome.
                base.Channel.AfterRequest("CommonLibrary.Alerts.CUDHomePageAlert", request);
            }
        }
    }
}
