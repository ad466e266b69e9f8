// Service base of the Configuration module: each operation of IConfigurationService runs its business transaction,
// with the request and output mapped by ConfigurationServiceAdapter (same shape as LoggingServiceGenerated).
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.Services.Implementation.Configuration
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public abstract class ConfigurationServiceGenerated : ServiceImplementationBase
    {
        public virtual CacheInstancesDeleteResponseMessage CacheInstancesDelete(CacheInstancesDeleteRequestMessage request)
        {
            return Execute<CacheInstancesDeleteRequestMessage, CacheInstancesDeleteResponseMessage>(request, CacheInstancesDeleteImplementation);
        }

        protected virtual CacheInstancesDeleteResponseMessage CacheInstancesDeleteImplementation(CacheInstancesDeleteRequestMessage request)
        {
            CacheInstancesDeleteResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstancesDeleteBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDCacheInstanceResponseMessage CUDCacheInstance(CUDCacheInstanceRequestMessage request)
        {
            return Execute<CUDCacheInstanceRequestMessage, CUDCacheInstanceResponseMessage>(request, CUDCacheInstanceImplementation);
        }

        protected virtual CUDCacheInstanceResponseMessage CUDCacheInstanceImplementation(CUDCacheInstanceRequestMessage request)
        {
            CUDCacheInstanceResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CUDCacheInstanceBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDelete(DeployedApplicationInfosDeleteRequestMessage request)
        {
            return Execute<DeployedApplicationInfosDeleteRequestMessage, DeployedApplicationInfosDeleteResponseMessage>(request, DeployedApplicationInfosDeleteImplementation);
        }

        protected virtual DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDeleteImplementation(DeployedApplicationInfosDeleteRequestMessage request)
        {
            DeployedApplicationInfosDeleteResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.DeployedApplicationInfosDeleteBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAll(DeployedApplicationInfoGetAllRequestMessage request)
        {
            return Execute<DeployedApplicationInfoGetAllRequestMessage, DeployedApplicationInfoGetAllResponseMessage>(request, DeployedApplicationInfoGetAllImplementation);
        }

        protected virtual DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAllImplementation(DeployedApplicationInfoGetAllRequestMessage request)
        {
            DeployedApplicationInfoGetAllResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.DeployedApplicationInfoGetAllBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAll(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request)
        {
            return Execute<DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage, DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage>(request, DeleteAllCacheInstanceDeployedApplicationInfosAllImplementation);
        }

        protected virtual DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAllImplementation(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request)
        {
            DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.DeleteAllCacheInstanceDeployedApplicationInfosAllBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CacheInstanceGetByIdResponseMessage CacheInstanceGetById(CacheInstanceGetByIdRequestMessage request)
        {
            return Execute<CacheInstanceGetByIdRequestMessage, CacheInstanceGetByIdResponseMessage>(request, CacheInstanceGetByIdImplementation);
        }

        protected virtual CacheInstanceGetByIdResponseMessage CacheInstanceGetByIdImplementation(CacheInstanceGetByIdRequestMessage request)
        {
            CacheInstanceGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstanceGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfo(GetDeployedApplicationInfoRequestMessage request)
        {
            return Execute<GetDeployedApplicationInfoRequestMessage, GetDeployedApplicationInfoResponseMessage>(request, GetDeployedApplicationInfoImplementation);
        }

        protected virtual GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfoImplementation(GetDeployedApplicationInfoRequestMessage request)
        {
            GetDeployedApplicationInfoResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::None.GetDeployedApplicationInfoBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CacheInstanceGetAllResponseMessage CacheInstanceGetAll(CacheInstanceGetAllRequestMessage request)
        {
            return Execute<CacheInstanceGetAllRequestMessage, CacheInstanceGetAllResponseMessage>(request, CacheInstanceGetAllImplementation);
        }

        protected virtual CacheInstanceGetAllResponseMessage CacheInstanceGetAllImplementation(CacheInstanceGetAllRequestMessage request)
        {
            CacheInstanceGetAllResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstanceGetAllBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDNodeConfigurationResponseMessage CUDNodeConfiguration(CUDNodeConfigurationRequestMessage request)
        {
            return Execute<CUDNodeConfigurationRequestMessage, CUDNodeConfigurationResponseMessage>(request, CUDNodeConfigurationImplementation);
        }

        protected virtual CUDNodeConfigurationResponseMessage CUDNodeConfigurationImplementation(CUDNodeConfigurationRequestMessage request)
        {
            CUDNodeConfigurationResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CUDNodeConfigurationBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetById(DeployedApplicationInfoGetByIdRequestMessage request)
        {
            return Execute<DeployedApplicationInfoGetByIdRequestMessage, DeployedApplicationInfoGetByIdResponseMessage>(request, DeployedApplicationInfoGetByIdImplementation);
        }

        protected virtual DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetByIdImplementation(DeployedApplicationInfoGetByIdRequestMessage request)
        {
            DeployedApplicationInfoGetByIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.DeployedApplicationInfoGetByIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CacheInstancesUpdateResponseMessage CacheInstancesUpdate(CacheInstancesUpdateRequestMessage request)
        {
            return Execute<CacheInstancesUpdateRequestMessage, CacheInstancesUpdateResponseMessage>(request, CacheInstancesUpdateImplementation);
        }

        protected virtual CacheInstancesUpdateResponseMessage CacheInstancesUpdateImplementation(CacheInstancesUpdateRequestMessage request)
        {
            CacheInstancesUpdateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstancesUpdateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfo(CUDDeployedApplicationInfoRequestMessage request)
        {
            return Execute<CUDDeployedApplicationInfoRequestMessage, CUDDeployedApplicationInfoResponseMessage>(request, CUDDeployedApplicationInfoImplementation);
        }

        protected virtual CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfoImplementation(CUDDeployedApplicationInfoRequestMessage request)
        {
            CUDDeployedApplicationInfoResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CUDDeployedApplicationInfoBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CacheInstancesCreateResponseMessage CacheInstancesCreate(CacheInstancesCreateRequestMessage request)
        {
            return Execute<CacheInstancesCreateRequestMessage, CacheInstancesCreateResponseMessage>(request, CacheInstancesCreateImplementation);
        }

        protected virtual CacheInstancesCreateResponseMessage CacheInstancesCreateImplementation(CacheInstancesCreateRequestMessage request)
        {
            CacheInstancesCreateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstancesCreateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreate(DeployedApplicationInfosCreateRequestMessage request)
        {
            return Execute<DeployedApplicationInfosCreateRequestMessage, DeployedApplicationInfosCreateResponseMessage>(request, DeployedApplicationInfosCreateImplementation);
        }

        protected virtual DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreateImplementation(DeployedApplicationInfosCreateRequestMessage request)
        {
            DeployedApplicationInfosCreateResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.DeployedApplicationInfosCreateBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetByUniqueIdResponseMessage GetByUniqueId(GetByUniqueIdRequestMessage request)
        {
            return Execute<GetByUniqueIdRequestMessage, GetByUniqueIdResponseMessage>(request, GetByUniqueIdImplementation);
        }

        protected virtual GetByUniqueIdResponseMessage GetByUniqueIdImplementation(GetByUniqueIdRequestMessage request)
        {
            GetByUniqueIdResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::None.GetByUniqueIdBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual GetAllUniqueIdsResponseMessage GetAllUniqueIds(GetAllUniqueIdsRequestMessage request)
        {
            return Execute<GetAllUniqueIdsRequestMessage, GetAllUniqueIdsResponseMessage>(request, GetAllUniqueIdsImplementation);
        }

        protected virtual GetAllUniqueIdsResponseMessage GetAllUniqueIdsImplementation(GetAllUniqueIdsRequestMessage request)
        {
            GetAllUniqueIdsResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::None.GetAllUniqueIdsBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
        public virtual CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsert(CacheInstanceDeployedApplicationInfosInsertRequestMessage request)
        {
            return Execute<CacheInstanceDeployedApplicationInfosInsertRequestMessage, CacheInstanceDeployedApplicationInfosInsertResponseMessage>(request, CacheInstanceDeployedApplicationInfosInsertImplementation);
        }

        protected virtual CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsertImplementation(CacheInstanceDeployedApplicationInfosInsertRequestMessage request)
        {
            CacheInstanceDeployedApplicationInfosInsertResponseMessage response = null;
            using (var rc = new RepositoryContext())
            using (var businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions.CacheInstanceDeployedApplicationInfosInsertBusinessTransaction(
                new ApplicationInfo(request.Info),
                new SessionInfo(request.Info),
                new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = ConfigurationServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = ConfigurationServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }
    }
}
