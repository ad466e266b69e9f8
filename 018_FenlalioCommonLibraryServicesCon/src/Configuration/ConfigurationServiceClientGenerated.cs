/*
 * Abstract client for the configuration service that implements IConfigurationService by wrapping
 * every operation in one hook sequence around Channel.Service. BeforeRequest runs first with the
 * operation name and request, then the remote call runs and its response is returned. On any
 * exception OnError receives the name, request and exception, and the exception is rethrown
 * unchanged. AfterRequest runs in every case, after the call on success and after OnError on
 * failure. Each operation name is CommonLibrary.Configuration. followed by the method name, and
 * all three hook calls in one method pass the same string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    /// <summary>
    /// Implements IConfigurationService itself, so code written against the contract can take this
    /// client directly; being abstract, it is used through ConfigurationServiceClient or another
    /// subclass.
    /// </summary>
    public abstract class ConfigurationServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<IConfigurationService>, IConfigurationService, Fenlalio.CommonLibrary.SOA.IService
    {
        /// <summary>
        /// Constructors add nothing; each maps one-to-one onto a ServiceClientBase constructor,
        /// which decides how the endpoint is resolved.
        /// </summary>
        public ConfigurationServiceClientGenerated()
        {
        }

        public ConfigurationServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ConfigurationServiceClientGenerated(EndpointAddress address)
            : base(address)
        {
        }

        public ConfigurationServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public ConfigurationServiceClientGenerated(EndpointAddress address, Binding binding)
            : base(address, binding)
        {
        }

        /// <summary>
        /// Virtual like every operation here, so a subclass may override one call; this body shows
        /// the pattern all the wrappers repeat.
        /// </summary>
        public virtual CacheInstancesDeleteResponseMessage CacheInstancesDelete(CacheInstancesDeleteRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest
                // still run for this operation.
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstancesDelete", request);
                // The response is returned from inside try; the finally block still runs
                // AfterRequest before the caller receives it.
                return Channel.Service.CacheInstancesDelete(request);
            }
            catch (Exception ex)
            {
                // OnError gets the operation name, the request and the exception; control comes
                // back here afterward and the exception propagates anyway.
                Channel.OnError("CommonLibrary.Configuration.CacheInstancesDelete", request, ex);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the original error, not a wrapper.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so each BeforeRequest in this method is
                // paired with one AfterRequest.
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstancesDelete", request);
            }
        }

        /// <summary>
        /// CUDCacheInstance follows the same wrapper; when editing, keep the three name strings
        /// identical, since the hooks receive them as separate literals rather than from one shared
        /// value.
        /// </summary>
        public virtual CUDCacheInstanceResponseMessage CUDCacheInstance(CUDCacheInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CUDCacheInstance", request);
                return Channel.Service.CUDCacheInstance(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CUDCacheInstance", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CUDCacheInstance", request);
            }
        }

        /// <summary>
        /// DeployedApplicationInfosDelete: the request instance handed to the hooks is the same
        /// reference passed to the service call.
        /// </summary>
        public virtual DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDelete(DeployedApplicationInfosDeleteRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.DeployedApplicationInfosDelete", request);
                return Channel.Service.DeployedApplicationInfosDelete(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.DeployedApplicationInfosDelete", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.DeployedApplicationInfosDelete", request);
            }
        }

        /// <summary>
        /// DeployedApplicationInfoGetAll: the response from Channel.Service is returned as is; this
        /// layer neither inspects nor replaces it.
        /// </summary>
        public virtual DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAll(DeployedApplicationInfoGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.DeployedApplicationInfoGetAll", request);
                return Channel.Service.DeployedApplicationInfoGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.DeployedApplicationInfoGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.DeployedApplicationInfoGetAll", request);
            }
        }

        /// <summary>
        /// The hook name here mirrors the full method name
        /// DeleteAllCacheInstanceDeployedApplicationInfosAll, as every wrapper in this class does.
        /// </summary>
        public virtual DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAll(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAll", request);
                return Channel.Service.DeleteAllCacheInstanceDeployedApplicationInfosAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.DeleteAllCacheInstanceDeployedApplicationInfosAll", request);
            }
        }

        /// <summary>
        /// CacheInstanceGetById: returns the by-id response type from this namespace, whose
        /// QueryResult holds a single CacheInstanceDataContract.
        /// </summary>
        public virtual CacheInstanceGetByIdResponseMessage CacheInstanceGetById(CacheInstanceGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstanceGetById", request);
                return Channel.Service.CacheInstanceGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CacheInstanceGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstanceGetById", request);
            }
        }

        /// <summary>
        /// GetDeployedApplicationInfo: same BeforeRequest, call, OnError-and-rethrow, AfterRequest
        /// order as the other wrappers.
        /// </summary>
        public virtual GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfo(GetDeployedApplicationInfoRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.GetDeployedApplicationInfo", request);
                return Channel.Service.GetDeployedApplicationInfo(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.GetDeployedApplicationInfo", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.GetDeployedApplicationInfo", request);
            }
        }

        /// <summary>
        /// CacheInstanceGetAll: a failure here is reported to OnError under its own operation name
        /// before propagating to the caller.
        /// </summary>
        public virtual CacheInstanceGetAllResponseMessage CacheInstanceGetAll(CacheInstanceGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstanceGetAll", request);
                return Channel.Service.CacheInstanceGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CacheInstanceGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstanceGetAll", request);
            }
        }

        /// <summary>
        /// CUDNodeConfiguration: the request is not checked for null here; it is handed to the
        /// hooks and the service call as given.
        /// </summary>
        public virtual CUDNodeConfigurationResponseMessage CUDNodeConfiguration(CUDNodeConfigurationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CUDNodeConfiguration", request);
                return Channel.Service.CUDNodeConfiguration(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CUDNodeConfiguration", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CUDNodeConfiguration", request);
            }
        }

        /// <summary>
        /// DeployedApplicationInfoGetById: the return value is fixed before finally runs, so
        /// AfterRequest cannot replace the response the caller receives.
        /// </summary>
        public virtual DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetById(DeployedApplicationInfoGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.DeployedApplicationInfoGetById", request);
                return Channel.Service.DeployedApplicationInfoGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.DeployedApplicationInfoGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.DeployedApplicationInfoGetById", request);
            }
        }

        /// <summary>
        /// CacheInstancesUpdate: sends the request carrying ListCacheInstancesToUpdate; the
        /// response type adds only extension data.
        /// </summary>
        public virtual CacheInstancesUpdateResponseMessage CacheInstancesUpdate(CacheInstancesUpdateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstancesUpdate", request);
                return Channel.Service.CacheInstancesUpdate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CacheInstancesUpdate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstancesUpdate", request);
            }
        }

        /// <summary>
        /// CUDDeployedApplicationInfo: a single synchronous call; no retry or timeout logic lives
        /// in this wrapper.
        /// </summary>
        public virtual CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfo(CUDDeployedApplicationInfoRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CUDDeployedApplicationInfo", request);
                return Channel.Service.CUDDeployedApplicationInfo(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CUDDeployedApplicationInfo", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CUDDeployedApplicationInfo", request);
            }
        }

        /// <summary>
        /// CacheInstancesCreate: the request carries ListCacheInstanceInfoInput and the response
        /// returns ListCacheInstanceOutput, both lists of CacheInstanceDataContract.
        /// </summary>
        public virtual CacheInstancesCreateResponseMessage CacheInstancesCreate(CacheInstancesCreateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstancesCreate", request);
                return Channel.Service.CacheInstancesCreate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CacheInstancesCreate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstancesCreate", request);
            }
        }

        /// <summary>
        /// DeployedApplicationInfosCreate: because the method is virtual, a subclass override that
        /// does not call base loses all three hook calls for this operation.
        /// </summary>
        public virtual DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreate(DeployedApplicationInfosCreateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.DeployedApplicationInfosCreate", request);
                return Channel.Service.DeployedApplicationInfosCreate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.DeployedApplicationInfosCreate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.DeployedApplicationInfosCreate", request);
            }
        }

        /// <summary>
        /// GetByUniqueId: if OnError itself throws, that new exception propagates instead of the
        /// original, since it runs inside the catch before the rethrow.
        /// </summary>
        public virtual GetByUniqueIdResponseMessage GetByUniqueId(GetByUniqueIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.GetByUniqueId", request);
                return Channel.Service.GetByUniqueId(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.GetByUniqueId", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.GetByUniqueId", request);
            }
        }

        /// <summary>
        /// GetAllUniqueIds: if AfterRequest throws after a successful call, that exception reaches
        /// the caller instead of the response.
        /// </summary>
        public virtual GetAllUniqueIdsResponseMessage GetAllUniqueIds(GetAllUniqueIdsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.GetAllUniqueIds", request);
                return Channel.Service.GetAllUniqueIds(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.GetAllUniqueIds", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.GetAllUniqueIds", request);
            }
        }

        /// <summary>
        /// CacheInstanceDeployedApplicationInfosInsert: any operation added to
        /// IConfigurationService needs a method here in the same shape, or this class no longer
        /// compiles.
        /// </summary>
        public virtual CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsert(CacheInstanceDeployedApplicationInfosInsertRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsert", request);
                return Channel.Service.CacheInstanceDeployedApplicationInfosInsert(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsert", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Configuration.CacheInstanceDeployedApplicationInfosInsert", request);
            }
        }
    }
}
