/*
 * Wraps the IAppProfilesService operations in client-side calls that bracket each remote
 * invocation with hooks on the inherited Channel. Each method takes one request message and first
 * calls Channel.BeforeRequest with a fixed operation name and that request. It then forwards the
 * request to Channel.Service and returns the response without looking at it. An exception is
 * reported through Channel.OnError and rethrown unchanged, and Channel.AfterRequest runs in a
 * finally block on both paths. The class holds no state of its own: the constructors, the Channel
 * and its hooks all come from ServiceClientBase.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using global::Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// The class is abstract, so callers use it through a concrete subclass. It satisfies
    /// IAppProfilesService by delegating to Channel.Service, and every operation method is virtual,
    /// so a subclass can replace the bracketing for a single operation.
    /// </summary>
    public abstract class AppProfilesServiceClientGenerated : ServiceClientBase<IAppProfilesService>, IAppProfilesService
    {

        /// <summary>
        /// Adds nothing beyond the base default constructor; endpoint selection is left entirely to
        /// ServiceClientBase.
        /// </summary>
        public AppProfilesServiceClientGenerated()
        {
        }

        /// <summary>
        /// Passes the configuration name to the base constructor unchanged; this class neither
        /// checks nor stores it.
        /// </summary>
        public AppProfilesServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Forwards only the address to the base; any binding that goes with it is chosen by
        /// ServiceClientBase.
        /// </summary>
        public AppProfilesServiceClientGenerated(EndpointAddress address) : 
                base(address)
        {
        }

        /// <summary>
        /// Combines a named endpoint with an explicit address, both passed straight to the matching
        /// base constructor.
        /// </summary>
        public AppProfilesServiceClientGenerated(string endpointName, EndpointAddress address) : 
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Takes an explicit address and binding, for callers that build the connection in code
        /// instead of from configuration; both go to the base unchanged.
        /// </summary>
        public AppProfilesServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }


        /// <summary>
        /// Sends the search request to the service and returns the
        /// ApplicationProfileSearchResponseMessage exactly as received. The wrapper never filters
        /// or reads the results. On success the steps run in this order: BeforeRequest, the remote
        /// search, AfterRequest, then the return to the caller.
        /// </summary>
        public virtual ApplicationProfileSearchResponseMessage ApplicationProfileSearch(ApplicationProfileSearchRequestMessage request)
        {
            // The try opens before BeforeRequest, so a failure inside that hook is also reported
            // through OnError and is still followed by AfterRequest.
            try
            {
                // The operation name is the prefix CommonLibrary.AppProfiles. followed by the
                // method name. The same literal appears in all three hook calls, so the before,
                // error and after notifications for one call carry matching names.
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationProfileSearch", request);
                // The response is computed here, but AfterRequest in the finally block runs before
                // the value actually reaches the caller.
                return this.Channel.Service.ApplicationProfileSearch(request);
            }
            catch (Exception e)
            {
                // OnError gets the same name and request as BeforeRequest, plus the caught
                // exception. If OnError itself throws, that new exception propagates in place of
                // the original, and AfterRequest still runs.
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationProfileSearch", request, e);
                // A bare throw rethrows the original exception object with its stack trace intact,
                // so callers see the service failure and not a wrapped one.
                throw;
            }
            finally
            {
                // Runs on both the success and the failure path. Any exception thrown here
                // replaces whatever result or exception the try or catch was passing on.
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationProfileSearch", request);
            }
        }
        
        /// <summary>
        /// Gets the default user profile for a company code purely by delegation. This layer does
        /// no null check or validation on the request, so any such rule has to live in the hooks or
        /// in the service.
        /// </summary>
        public virtual ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage ApplicationUserProfileGetDefaultByCompanyCode(ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCode", request);
                // Whatever the service returns, including null, is handed back as is; nothing
                // between this call and the caller inspects it.
                return this.Channel.Service.ApplicationUserProfileGetDefaultByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Activates a dynamic page inside the same bracket. Failure trace: BeforeRequest runs,
        /// Service.DynamicPageActivate throws, OnError is told, AfterRequest runs, and the same
        /// exception reaches the caller.
        /// </summary>
        public virtual DynamicPageActivateResponseMessage DynamicPageActivate(DynamicPageActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicPageActivate", request);
                return this.Channel.Service.DynamicPageActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicPageActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicPageActivate", request);
            }
        }

        /// <summary>
        /// The operation name literal repeats the method name exactly as spelled,
        /// DeleteApplicationProfileOnwerByAppId. If the method is renamed, all three literals must
        /// be edited too, or the hooks keep reporting the old name.
        /// </summary>
        public virtual DeleteApplicationProfileOnwerByAppIdResponseMessage DeleteApplicationProfileOnwerByAppId(DeleteApplicationProfileOnwerByAppIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DeleteApplicationProfileOnwerByAppId", request);
                return this.Channel.Service.DeleteApplicationProfileOnwerByAppId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DeleteApplicationProfileOnwerByAppId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DeleteApplicationProfileOnwerByAppId", request);
            }
        }
        
        /// <summary>
        /// Returns the service's list of edit-mode profiles unchanged. An empty or null response
        /// passes straight through because the wrapper never reads it.
        /// </summary>
        public virtual ApplicationUserProfileEditModeGetAllResponseMessage ApplicationUserProfileEditModeGetAll(ApplicationUserProfileEditModeGetAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetAll", request);
                return this.Channel.Service.ApplicationUserProfileEditModeGetAll(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetAll", request, e);
                // The rethrow happens before the finally block; the caller's own handler sees the
                // exception only after AfterRequest has finished.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetAll", request);
            }
        }

        /// <summary>
        /// Sends a CUDApplicationProfileOwner request through the bracket. The method is virtual,
        /// so an override that does not call this base version skips all three hooks for this
        /// operation.
        /// </summary>
        public virtual CUDApplicationProfileOwnerResponseMessage CUDApplicationProfileOwner(CUDApplicationProfileOwnerRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDApplicationProfileOwner", request);
                return this.Channel.Service.CUDApplicationProfileOwner(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDApplicationProfileOwner", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDApplicationProfileOwner", request);
            }
        }
        
        /// <summary>
        /// Activates a page configuration element. BeforeRequest receives the request before the
        /// service does, so anything that hook does with it happens ahead of the remote activation.
        /// </summary>
        public virtual PageConfigurationElementActivateResponseMessage PageConfigurationElementActivate(PageConfigurationElementActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationElementActivate", request);
                return this.Channel.Service.PageConfigurationElementActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationElementActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationElementActivate", request);
            }
        }

        /// <summary>
        /// Looks up a balance point provider for a company code. Each use of this.Channel in the
        /// method reads the inherited property again instead of keeping it in a local.
        /// </summary>
        public virtual GetBalancePointProviderByCompanyCodeResponseMessage GetBalancePointProviderByCompanyCode(GetBalancePointProviderByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetBalancePointProviderByCompanyCode", request);
                return this.Channel.Service.GetBalancePointProviderByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetBalancePointProviderByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetBalancePointProviderByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Deactivates an element parameter. Its operation name, ending in
        /// PageConfigurationElementParameterDeactivate, is all that tells hook consumers it apart
        /// from the Activate method further down, which has the same structure.
        /// </summary>
        public virtual PageConfigurationElementParameterDeactivateResponseMessage PageConfigurationElementParameterDeactivate(PageConfigurationElementParameterDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationElementParameterDeactivate", request);
                return this.Channel.Service.PageConfigurationElementParameterDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationElementParameterDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationElementParameterDeactivate", request);
            }
        }
        
        /// <summary>
        /// Forwards a CUDApplicationUserProfileRequestMessage. On failure, any catch block in the
        /// caller runs only after OnError and AfterRequest have both completed here.
        /// </summary>
        public virtual CUDApplicationUserProfileResponseMessage CUDApplicationUserProfile(CUDApplicationUserProfileRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDApplicationUserProfile", request);
                return this.Channel.Service.CUDApplicationUserProfile(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDApplicationUserProfile", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDApplicationUserProfile", request);
            }
        }
        
        /// <summary>
        /// Delegates the point-activity detail lookup for a company code. Because the catch names
        /// Exception, an exception of any type from the hooks or the service is reported to OnError
        /// before it leaves this method.
        /// </summary>
        public virtual GetPointActivityDetailByCompanyCodeResponseMessage GetPointActivityDetailByCompanyCode(GetPointActivityDetailByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetPointActivityDetailByCompanyCode", request);
                return this.Channel.Service.GetPointActivityDetailByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetPointActivityDetailByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetPointActivityDetailByCompanyCode", request);
            }
        }

        /// <summary>
        /// Any export content in the response comes from the service. This method only brackets the
        /// call and returns the response object it received.
        /// </summary>
        public virtual ExportExcelApplicationProfilesResponseMessage ExportExcelApplicationProfiles(ExportExcelApplicationProfilesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ExportExcelApplicationProfiles", request);
                return this.Channel.Service.ExportExcelApplicationProfiles(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ExportExcelApplicationProfiles", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ExportExcelApplicationProfiles", request);
            }
        }
        
        /// <summary>
        /// Activates a dynamic item. If BeforeRequest throws, Service.DynamicItemActivate is never
        /// called, but OnError and AfterRequest both still run under this operation name.
        /// </summary>
        public virtual DynamicItemActivateResponseMessage DynamicItemActivate(DynamicItemActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicItemActivate", request);
                return this.Channel.Service.DynamicItemActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicItemActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicItemActivate", request);
            }
        }
        
        /// <summary>
        /// Activates a dynamic item parameter. It pairs with DynamicItemParameterDeactivate, which
        /// differs only in its request type, response type and operation name.
        /// </summary>
        public virtual DynamicItemParameterActivateResponseMessage DynamicItemParameterActivate(DynamicItemParameterActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicItemParameterActivate", request);
                return this.Channel.Service.DynamicItemParameterActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicItemParameterActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicItemParameterActivate", request);
            }
        }

        /// <summary>
        /// Deletes direct-invitation configuration for the company codes carried in one request.
        /// The wrapper does not split, loop or retry, so the whole request makes one service call
        /// with one Before/After pair.
        /// </summary>
        public virtual DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage DeleteServiceDirectInvitationConfigurationByCompanyCodes(DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodes", request);
                // A single remote call covers every company code in the request; if it throws
                // partway, whatever the service has already done is not undone here.
                return this.Channel.Service.DeleteServiceDirectInvitationConfigurationByCompanyCodes(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodes", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodes", request);
            }
        }
        
        /// <summary>
        /// Fetches the app profile for a company code. A null request is not rejected here; it
        /// reaches BeforeRequest and the service as null.
        /// </summary>
        public virtual GetAppProfileByCompanyCodeResponseMessage GetAppProfileByCompanyCode(GetAppProfileByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetAppProfileByCompanyCode", request);
                return this.Channel.Service.GetAppProfileByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetAppProfileByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetAppProfileByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Counterpart of PageConfigurationElementActivate. The two report under different
        /// operation names, so hook consumers can tell activation from deactivation by name alone.
        /// </summary>
        public virtual PageConfigurationElementDeactivateResponseMessage PageConfigurationElementDeactivate(PageConfigurationElementDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationElementDeactivate", request);
                return this.Channel.Service.PageConfigurationElementDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationElementDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationElementDeactivate", request);
            }
        }
        
        /// <summary>
        /// Edit-mode variant of CUDApplicationUserProfile. It has its own request type and its own
        /// operation name, so hooks record the two as separate operations.
        /// </summary>
        public virtual CUDApplicationUserProfileEditModeResponseMessage CUDApplicationUserProfileEditMode(CUDApplicationUserProfileEditModeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDApplicationUserProfileEditMode", request);
                return this.Channel.Service.CUDApplicationUserProfileEditMode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDApplicationUserProfileEditMode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDApplicationUserProfileEditMode", request);
            }
        }

        /// <summary>
        /// Separate from CUDMenuConfigurationOwner further down, which has its own request type and
        /// appears in the hooks under its own operation name.
        /// </summary>
        public virtual CUDMenuConfigurationResponseMessage CUDMenuConfiguration(CUDMenuConfigurationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDMenuConfiguration", request);
                return this.Channel.Service.CUDMenuConfiguration(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDMenuConfiguration", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDMenuConfiguration", request);
            }
        }
        
        /// <summary>
        /// ApplicationUserProfileResetDefault and ResetUserApplicationProfile further down are two
        /// distinct service operations. Each has its own request and response types and its own
        /// hook name, so one cannot stand in for the other.
        /// </summary>
        public virtual ApplicationUserProfileResetDefaultResponseMessage ApplicationUserProfileResetDefault(ApplicationUserProfileResetDefaultRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileResetDefault", request);
                return this.Channel.Service.ApplicationUserProfileResetDefault(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileResetDefault", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileResetDefault", request);
            }
        }
        
        /// <summary>
        /// Activates an element parameter, the reverse of
        /// PageConfigurationElementParameterDeactivate, through the same BeforeRequest, service
        /// call and AfterRequest sequence.
        /// </summary>
        public virtual PageConfigurationElementParameterActivateResponseMessage PageConfigurationElementParameterActivate(PageConfigurationElementParameterActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationElementParameterActivate", request);
                return this.Channel.Service.PageConfigurationElementParameterActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationElementParameterActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationElementParameterActivate", request);
            }
        }
        
        /// <summary>
        /// Reads a single edit-mode record by id. A not-found outcome is whatever the service
        /// returns or throws, because this code makes no check on the response.
        /// </summary>
        public virtual ApplicationUserProfileEditModeGetByIdResponseMessage ApplicationUserProfileEditModeGetById(ApplicationUserProfileEditModeGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetById", request);
                return this.Channel.Service.ApplicationUserProfileEditModeGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileEditModeGetById", request);
            }
        }
        
        /// <summary>
        /// Gets an initial management model from the service. Nothing is cached, so every call
        /// makes a fresh Channel.Service call inside a fresh hook bracket.
        /// </summary>
        public virtual InitApplicationProfileManagementModelResponseMessage InitApplicationProfileManagementModel(InitApplicationProfileManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.InitApplicationProfileManagementModel", request);
                return this.Channel.Service.InitApplicationProfileManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.InitApplicationProfileManagementModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.InitApplicationProfileManagementModel", request);
            }
        }

        /// <summary>
        /// Asks the service for the company codes tied to a resource name. The response type alone
        /// decides how those codes come back to the caller.
        /// </summary>
        public virtual GetCompanyCodesByResourceNameResponseMessage GetCompanyCodesByResourceName(GetCompanyCodesByResourceNameRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetCompanyCodesByResourceName", request);
                return this.Channel.Service.GetCompanyCodesByResourceName(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetCompanyCodesByResourceName", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetCompanyCodesByResourceName", request);
            }
        }
        
        /// <summary>
        /// Deactivates a dynamic page area. It is matched by DynamicPageAreaActivate further down,
        /// and the two are told apart only by their types and hook names.
        /// </summary>
        public virtual DynamicPageAreaDeactivateResponseMessage DynamicPageAreaDeactivate(DynamicPageAreaDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicPageAreaDeactivate", request);
                return this.Channel.Service.DynamicPageAreaDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicPageAreaDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicPageAreaDeactivate", request);
            }
        }
        
        /// <summary>
        /// Takes a request for several companies' codes, unlike GetByCompanyCode further down,
        /// which has its own single-company request type. Each is reported under its own hook name.
        /// </summary>
        public virtual GetByCompaniesCodesResponseMessage GetByCompaniesCodes(GetByCompaniesCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetByCompaniesCodes", request);
                return this.Channel.Service.GetByCompaniesCodes(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetByCompaniesCodes", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetByCompaniesCodes", request);
            }
        }

        /// <summary>
        /// General update of a company platform resource. Setting only the active flag goes through
        /// UpdateIsActiveCompanyPlatformResource further down instead, under a different operation
        /// name.
        /// </summary>
        public virtual UpdateCompanyPlatformResourceResponseMessage UpdateCompanyPlatformResource(UpdateCompanyPlatformResourceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.UpdateCompanyPlatformResource", request);
                return this.Channel.Service.UpdateCompanyPlatformResource(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.UpdateCompanyPlatformResource", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.UpdateCompanyPlatformResource", request);
            }
        }
        
        /// <summary>
        /// Activates an application user profile. ApplicationUserProfileDeactivate near the end
        /// reverses it through an identical bracket.
        /// </summary>
        public virtual ApplicationUserProfileActivateResponseMessage ApplicationUserProfileActivate(ApplicationUserProfileActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileActivate", request);
                return this.Channel.Service.ApplicationUserProfileActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileActivate", request);
            }
        }
        
        /// <summary>
        /// Deactivates a dynamic item, the counterpart of DynamicItemActivate. If the service
        /// throws here, OnError is called with the literal ending in DynamicItemDeactivate before
        /// the rethrow.
        /// </summary>
        public virtual DynamicItemDeactivateResponseMessage DynamicItemDeactivate(DynamicItemDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicItemDeactivate", request);
                return this.Channel.Service.DynamicItemDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicItemDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicItemDeactivate", request);
            }
        }
        
        /// <summary>
        /// Handles a service provision item. CUDServiceProvisionOfferItem further down is a
        /// separate operation with its own request type, even though the code around both calls is
        /// the same.
        /// </summary>
        public virtual CUDServiceProvisionItemResponseMessage CUDServiceProvisionItem(CUDServiceProvisionItemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDServiceProvisionItem", request);
                return this.Channel.Service.CUDServiceProvisionItem(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDServiceProvisionItem", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDServiceProvisionItem", request);
            }
        }

        /// <summary>
        /// Deactivates a whole page configuration, as opposed to a single element or element
        /// parameter. PageConfigurationActivate at the end is its counterpart.
        /// </summary>
        public virtual PageConfigurationDeactivateResponseMessage PageConfigurationDeactivate(PageConfigurationDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationDeactivate", request);
                return this.Channel.Service.PageConfigurationDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationDeactivate", request);
            }
        }
        
        /// <summary>
        /// Passes a deploy request for queue resources to the service. The method returns whatever
        /// response the service gives once AfterRequest has run, and waits for nothing beyond that
        /// call.
        /// </summary>
        public virtual QueueResourceDeployResponseMessage QueueResourceDeploy(QueueResourceDeployRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.QueueResourceDeploy", request);
                return this.Channel.Service.QueueResourceDeploy(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.QueueResourceDeploy", request, e);
                // The exception is rethrown after OnError, so a failure of this operation is not
                // swallowed; the caller must still handle it.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.QueueResourceDeploy", request);
            }
        }
        
        /// <summary>
        /// Deletes an application user profile through the service. No confirmation or existence
        /// check happens in this layer before the request is forwarded.
        /// </summary>
        public virtual ApplicationUserProfileDeleteResponseMessage ApplicationUserProfileDelete(ApplicationUserProfileDeleteRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileDelete", request);
                return this.Channel.Service.ApplicationUserProfileDelete(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileDelete", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileDelete", request);
            }
        }

        /// <summary>
        /// Looks up a balance point by company code and name. Both values travel inside the single
        /// request object, which reaches the hooks and the service unchanged.
        /// </summary>
        public virtual GetBalancePointByCompanyCodeAndNameResponseMessage GetBalancePointByCompanyCodeAndName(GetBalancePointByCompanyCodeAndNameRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetBalancePointByCompanyCodeAndName", request);
                return this.Channel.Service.GetBalancePointByCompanyCodeAndName(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetBalancePointByCompanyCodeAndName", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetBalancePointByCompanyCodeAndName", request);
            }
        }
        
        /// <summary>
        /// Sends a request keyed by credit queue and resource. The long operation name literal has
        /// to stay identical in all three hook calls for the Before and After notifications to
        /// match.
        /// </summary>
        public virtual CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage CreditQueueResourceConfigurationByCreditQueueAndResource(CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResource", request);
                return this.Channel.Service.CreditQueueResourceConfigurationByCreditQueueAndResource(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResource", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResource", request);
            }
        }

        /// <summary>
        /// Single-company lookup returning a GetByCompanyCodeResponseMessage. Compare
        /// GetByCompaniesCodes, which has its own request type for several companies and its own
        /// hook name.
        /// </summary>
        public virtual GetByCompanyCodeResponseMessage GetByCompanyCode(GetByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetByCompanyCode", request);
                return this.Channel.Service.GetByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Reads the direct-invitation configuration for one company code.
        /// DeleteServiceDirectInvitationConfigurationByCompanyCodes above removes it for several
        /// codes at once.
        /// </summary>
        public virtual GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage GetServiceDirectInvitationConfigurationByCompanyCode(GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetServiceDirectInvitationConfigurationByCompanyCode", request);
                return this.Channel.Service.GetServiceDirectInvitationConfigurationByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetServiceDirectInvitationConfigurationByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetServiceDirectInvitationConfigurationByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Owner-level menu configuration operation. It reports under CUDMenuConfigurationOwner,
        /// never under the plain CUDMenuConfiguration name, even though the bodies match.
        /// </summary>
        public virtual CUDMenuConfigurationOwnerResponseMessage CUDMenuConfigurationOwner(CUDMenuConfigurationOwnerRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDMenuConfigurationOwner", request);
                return this.Channel.Service.CUDMenuConfigurationOwner(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDMenuConfigurationOwner", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDMenuConfigurationOwner", request);
            }
        }
        
        /// <summary>
        /// Deactivates a dynamic item parameter, the reverse of DynamicItemParameterActivate. On
        /// success the caller receives the service's response only after AfterRequest returns.
        /// </summary>
        public virtual DynamicItemParameterDeactivateResponseMessage DynamicItemParameterDeactivate(DynamicItemParameterDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicItemParameterDeactivate", request);
                return this.Channel.Service.DynamicItemParameterDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicItemParameterDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicItemParameterDeactivate", request);
            }
        }
        
        /// <summary>
        /// Sends a CUD request for a company platform resource. It is reported separately from
        /// UpdateCompanyPlatformResource and UpdateIsActiveCompanyPlatformResource, which use other
        /// request types.
        /// </summary>
        public virtual CUDCompanyPlatformResourceResponseMessage CUDCompanyPlatformResource(CUDCompanyPlatformResourceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDCompanyPlatformResource", request);
                return this.Channel.Service.CUDCompanyPlatformResource(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDCompanyPlatformResource", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDCompanyPlatformResource", request);
            }
        }
        
        /// <summary>
        /// Searches balance points. Search criteria, paging and result shape are all defined by the
        /// request and response types; the wrapper passes them through without reading them.
        /// </summary>
        public virtual BalancePointSearchResponseMessage BalancePointSearch(BalancePointSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.BalancePointSearch", request);
                return this.Channel.Service.BalancePointSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.BalancePointSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.BalancePointSearch", request);
            }
        }

        /// <summary>
        /// Description-based profile search, distinct from ApplicationProfileSearch at the top. The
        /// operation name literal is what tells the two apart in the hooks.
        /// </summary>
        public virtual ApplicationProfileSearchByDescriptionResponseMessage ApplicationProfileSearchByDescription(ApplicationProfileSearchByDescriptionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationProfileSearchByDescription", request);
                return this.Channel.Service.ApplicationProfileSearchByDescription(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationProfileSearchByDescription", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationProfileSearchByDescription", request);
            }
        }

        /// <summary>
        /// The literal repeats the method name exactly, ManageCreditQueueEntrys, so hook consumers
        /// filtering by operation name must match that spelling.
        /// </summary>
        public virtual ManageCreditQueueEntrysResponseMessage ManageCreditQueueEntrys(ManageCreditQueueEntrysRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ManageCreditQueueEntrys", request);
                return this.Channel.Service.ManageCreditQueueEntrys(request);
            }
            catch (Exception e)
            {
                // OnError sees the request exactly as it was passed in, since nothing in this
                // method reassigns the request parameter between BeforeRequest and here.
                this.Channel.OnError("CommonLibrary.AppProfiles.ManageCreditQueueEntrys", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ManageCreditQueueEntrys", request);
            }
        }
        
        /// <summary>
        /// Forwards an import request for application user profiles. Whatever the import involves
        /// happens in the service; this layer only brackets it and returns the response.
        /// </summary>
        public virtual ImportApplicationUserProfileResponseMessage ImportApplicationUserProfile(ImportApplicationUserProfileRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ImportApplicationUserProfile", request);
                return this.Channel.Service.ImportApplicationUserProfile(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ImportApplicationUserProfile", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ImportApplicationUserProfile", request);
            }
        }
        
        /// <summary>
        /// Fetches a menu configuration by unique identifier. If the identifier is missing or
        /// unknown, the result is whatever the service returns or throws.
        /// </summary>
        public virtual MenuConfigurationGetByUniqueIdentifierResponseMessage MenuConfigurationGetByUniqueIdentifier(MenuConfigurationGetByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.MenuConfigurationGetByUniqueIdentifier", request);
                return this.Channel.Service.MenuConfigurationGetByUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.MenuConfigurationGetByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.MenuConfigurationGetByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Retrieves company resources. Like every operation here it is synchronous, so the calling
        /// thread waits for the service reply and both hooks.
        /// </summary>
        public virtual GetCompanyResourcesResponseMessage GetCompanyResources(GetCompanyResourcesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetCompanyResources", request);
                return this.Channel.Service.GetCompanyResources(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetCompanyResources", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetCompanyResources", request);
            }
        }
        
        /// <summary>
        /// PageConfigurationGetById and GetPageConfigurationById further down are separate
        /// operations with different request and response types. Each reports under its own hook
        /// name.
        /// </summary>
        public virtual PageConfigurationGetByIdResponseMessage PageConfigurationGetById(PageConfigurationGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationGetById", request);
                return this.Channel.Service.PageConfigurationGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationGetById", request);
            }
        }
        
        /// <summary>
        /// Handles a service provision offer item, separate from CUDServiceProvisionItem. A
        /// subclass can override either one without affecting the other.
        /// </summary>
        public virtual CUDServiceProvisionOfferItemResponseMessage CUDServiceProvisionOfferItem(CUDServiceProvisionOfferItemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CUDServiceProvisionOfferItem", request);
                return this.Channel.Service.CUDServiceProvisionOfferItem(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CUDServiceProvisionOfferItem", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CUDServiceProvisionOfferItem", request);
            }
        }

        /// <summary>
        /// Reads one balance point by id. BalancePointSearch above is the multi-result counterpart,
        /// with its own request type.
        /// </summary>
        public virtual BalancePointGetByIdResponseMessage BalancePointGetById(BalancePointGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.BalancePointGetById", request);
                return this.Channel.Service.BalancePointGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.BalancePointGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.BalancePointGetById", request);
            }
        }
        
        /// <summary>
        /// Searches company platform resources. An empty result set is returned as the service
        /// produced it, with no substitution here.
        /// </summary>
        public virtual CompanyPlatformResourceSearchResponseMessage CompanyPlatformResourceSearch(CompanyPlatformResourceSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CompanyPlatformResourceSearch", request);
                return this.Channel.Service.CompanyPlatformResourceSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CompanyPlatformResourceSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CompanyPlatformResourceSearch", request);
            }
        }
        
        /// <summary>
        /// Searches application user profiles. The request and response types here differ from
        /// those of ApplicationProfileSearch, so the two calls are not interchangeable.
        /// </summary>
        public virtual ApplicationUserProfileSearchResponseMessage ApplicationUserProfileSearch(ApplicationUserProfileSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileSearch", request);
                return this.Channel.Service.ApplicationUserProfileSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileSearch", request);
            }
        }

        /// <summary>
        /// Looks up a credit queue by name. Passing a null or empty name is not prevented here; the
        /// service decides the outcome.
        /// </summary>
        public virtual GetCreditQueueByNameResponseMessage GetCreditQueueByName(GetCreditQueueByNameRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetCreditQueueByName", request);
                return this.Channel.Service.GetCreditQueueByName(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetCreditQueueByName", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetCreditQueueByName", request);
            }
        }
        
        /// <summary>
        /// Requests all page configurations in one call. There is no paging or batching at this
        /// level; the service's single response is returned whole.
        /// </summary>
        public virtual GetPageConfigurationAllResponseMessage GetPageConfigurationAll(GetPageConfigurationAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetPageConfigurationAll", request);
                return this.Channel.Service.GetPageConfigurationAll(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetPageConfigurationAll", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetPageConfigurationAll", request);
            }
        }
        
        /// <summary>
        /// Activates a dynamic page area, reversing DynamicPageAreaDeactivate. Success and failure
        /// go through the same hook sequence as every other method.
        /// </summary>
        public virtual DynamicPageAreaActivateResponseMessage DynamicPageAreaActivate(DynamicPageAreaActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicPageAreaActivate", request);
                return this.Channel.Service.DynamicPageAreaActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicPageAreaActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicPageAreaActivate", request);
            }
        }
        
        /// <summary>
        /// Lists application user profiles by owner. The owner criteria come from the request
        /// message; this method adds no filtering of its own.
        /// </summary>
        public virtual GetApplicationUserProfilesByOwnerResponseMessage GetApplicationUserProfilesByOwner(GetApplicationUserProfilesByOwnerRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetApplicationUserProfilesByOwner", request);
                return this.Channel.Service.GetApplicationUserProfilesByOwner(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetApplicationUserProfilesByOwner", request, e);
                // Because the rethrow keeps the original exception, callers can still catch
                // service-specific exception types from this call.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetApplicationUserProfilesByOwner", request);
            }
        }

        /// <summary>
        /// Gets a balance point from the default configuration. Which configuration counts as
        /// default is decided by the service, not here.
        /// </summary>
        public virtual GetBalancePointByDefaultConfigurationResponseMessage GetBalancePointByDefaultConfiguration(GetBalancePointByDefaultConfigurationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetBalancePointByDefaultConfiguration", request);
                return this.Channel.Service.GetBalancePointByDefaultConfiguration(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetBalancePointByDefaultConfiguration", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetBalancePointByDefaultConfiguration", request);
            }
        }
        
        /// <summary>
        /// Fetches a page configuration by id under the name GetPageConfigurationById. It is
        /// distinct from PageConfigurationGetById above in both its types and its hook name.
        /// </summary>
        public virtual GetPageConfigurationByIdResponseMessage GetPageConfigurationById(GetPageConfigurationByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetPageConfigurationById", request);
                return this.Channel.Service.GetPageConfigurationById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetPageConfigurationById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetPageConfigurationById", request);
            }
        }
        
        /// <summary>
        /// Deactivates a dynamic page, reversing DynamicPageActivate. If the service call fails,
        /// AfterRequest still runs once, after OnError.
        /// </summary>
        public virtual DynamicPageDeactivateResponseMessage DynamicPageDeactivate(DynamicPageDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.DynamicPageDeactivate", request);
                return this.Channel.Service.DynamicPageDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.DynamicPageDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.DynamicPageDeactivate", request);
            }
        }

        /// <summary>
        /// Gets platform resource meta actions for a company code and returns the service response
        /// unchanged.
        /// </summary>
        public virtual PlatformResourceMetaActionGetByCompanyCodeResponseMessage PlatformResourceMetaActionGetByCompanyCode(PlatformResourceMetaActionGetByCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetByCompanyCode", request);
                return this.Channel.Service.PlatformResourceMetaActionGetByCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetByCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PlatformResourceMetaActionGetByCompanyCode", request);
            }
        }
        
        /// <summary>
        /// Current-month variant of PointActivityDetailSearch further down. How the current month
        /// is determined is left to the service; this method only forwards the request.
        /// </summary>
        public virtual PointActivityDetailSearchCurrentMonthResponseMessage PointActivityDetailSearchCurrentMonth(PointActivityDetailSearchCurrentMonthRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PointActivityDetailSearchCurrentMonth", request);
                return this.Channel.Service.PointActivityDetailSearchCurrentMonth(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PointActivityDetailSearchCurrentMonth", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PointActivityDetailSearchCurrentMonth", request);
            }
        }

        /// <summary>
        /// Persists an application user profile through the service. A failed persist reaches the
        /// caller as the original exception, after OnError and AfterRequest.
        /// </summary>
        public virtual PersistApplicationUserProfileResponseMessage PersistApplicationUserProfile(PersistApplicationUserProfileRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PersistApplicationUserProfile", request);
                return this.Channel.Service.PersistApplicationUserProfile(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PersistApplicationUserProfile", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PersistApplicationUserProfile", request);
            }
        }
        
        /// <summary>
        /// Resolves a company platform resource by resource name. GetCompanyCodesByResourceName
        /// above uses a different request type and appears in the hooks under a different name.
        /// </summary>
        public virtual CompanyPlatformResourceByResourceNameResponseMessage CompanyPlatformResourceByResourceName(CompanyPlatformResourceByResourceNameRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.CompanyPlatformResourceByResourceName", request);
                return this.Channel.Service.CompanyPlatformResourceByResourceName(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.CompanyPlatformResourceByResourceName", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.CompanyPlatformResourceByResourceName", request);
            }
        }
        
        /// <summary>
        /// Lists user profiles filtered by the user's company code. The filtering happens in the
        /// service, and the response is passed back as is.
        /// </summary>
        public virtual GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage GetApplicationUserProfilesFilteredByUserCompanyCode(GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCode", request);
                return this.Channel.Service.GetApplicationUserProfilesFilteredByUserCompanyCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCode", request);
            }
        }

        /// <summary>
        /// Updates only the active state of a company platform resource, as far as its own request
        /// type allows. It is reported apart from the general UpdateCompanyPlatformResource.
        /// </summary>
        public virtual UpdateIsActiveCompanyPlatformResourceResponseMessage UpdateIsActiveCompanyPlatformResource(UpdateIsActiveCompanyPlatformResourceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.UpdateIsActiveCompanyPlatformResource", request);
                return this.Channel.Service.UpdateIsActiveCompanyPlatformResource(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.UpdateIsActiveCompanyPlatformResource", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.UpdateIsActiveCompanyPlatformResource", request);
            }
        }
        
        /// <summary>
        /// Resets a user's application profile. This is not ApplicationUserProfileResetDefault;
        /// each goes to its own service operation under its own hook name.
        /// </summary>
        public virtual ResetUserApplicationProfileResponseMessage ResetUserApplicationProfile(ResetUserApplicationProfileRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ResetUserApplicationProfile", request);
                // The service call is the only step that contacts the remote operation; the hooks
                // on either side of it see the request but not the response.
                return this.Channel.Service.ResetUserApplicationProfile(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ResetUserApplicationProfile", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ResetUserApplicationProfile", request);
            }
        }
        
        /// <summary>
        /// Deactivates an application user profile, reversing ApplicationUserProfileActivate, with
        /// the same Before, OnError and After handling.
        /// </summary>
        public virtual ApplicationUserProfileDeactivateResponseMessage ApplicationUserProfileDeactivate(ApplicationUserProfileDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.ApplicationUserProfileDeactivate", request);
                return this.Channel.Service.ApplicationUserProfileDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.ApplicationUserProfileDeactivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.ApplicationUserProfileDeactivate", request);
            }
        }

        /// <summary>
        /// Unrestricted point-activity detail search, alongside the current-month variant above.
        /// The two share the bracket but have different request types.
        /// </summary>
        public virtual PointActivityDetailSearchResponseMessage PointActivityDetailSearch(PointActivityDetailSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PointActivityDetailSearch", request);
                return this.Channel.Service.PointActivityDetailSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PointActivityDetailSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PointActivityDetailSearch", request);
            }
        }
        
        /// <summary>
        /// The operation name keeps the VSA prefix exactly as in the method name. Hook consumers
        /// matching on names must use VSAGetCompanyServices verbatim.
        /// </summary>
        public virtual VSAGetCompanyServicesResponseMessage VSAGetCompanyServices(VSAGetCompanyServicesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.VSAGetCompanyServices", request);
                return this.Channel.Service.VSAGetCompanyServices(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.VSAGetCompanyServices", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.VSAGetCompanyServices", request);
            }
        }
        
        /// <summary>
        /// Bulk-action counterpart of InitApplicationProfileManagementModel. It has a separate
        /// request and response pair and a separate operation name in the hooks.
        /// </summary>
        public virtual InitApplicationProfileManagementBulkActionModelResponseMessage InitApplicationProfileManagementBulkActionModel(InitApplicationProfileManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.InitApplicationProfileManagementBulkActionModel", request);
                return this.Channel.Service.InitApplicationProfileManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.InitApplicationProfileManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.InitApplicationProfileManagementBulkActionModel", request);
            }
        }
        
        /// <summary>
        /// Activates a page configuration, reversing PageConfigurationDeactivate. Its hook calls
        /// use the literal ending in PageConfigurationActivate in all three places.
        /// </summary>
        public virtual PageConfigurationActivateResponseMessage PageConfigurationActivate(PageConfigurationActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonLibrary.AppProfiles.PageConfigurationActivate", request);
                return this.Channel.Service.PageConfigurationActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonLibrary.AppProfiles.PageConfigurationActivate", request, e);
                throw;
            }
            finally
            {
                // As in every method above, this finally block runs whether the activation
                // succeeded or threw, so each BeforeRequest call made here is followed by an
                // AfterRequest call.
                this.Channel.AfterRequest("CommonLibrary.AppProfiles.PageConfigurationActivate", request);
            }
        }
    }
}
