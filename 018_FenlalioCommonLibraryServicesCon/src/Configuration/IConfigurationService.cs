/*
 * WCF service contract for configuration data: cache instances, deployed application infos, the
 * links between them, node configuration and unique ids. Each operation takes one request message
 * and returns its own response message. Cache instances and deployed application infos can each be
 * changed both through a single CUD operation and through separate plural-named operations.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{    
    /// <summary>
    /// The service namespace combines with the interface and method names to form each operation's
    /// default action, so renaming any of them breaks clients built against the contract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Configuration")]
    public interface IConfigurationService : IService
    {                
        /// <summary>
        /// Cache instances have plural Create, Update and Delete operations, while deployed
        /// application infos have only plural Create and Delete, with updates going through
        /// CUDDeployedApplicationInfo.
        /// </summary>
        [OperationContract]
        CacheInstancesDeleteResponseMessage CacheInstancesDelete(CacheInstancesDeleteRequestMessage request);
        
        [OperationContract]
        CUDCacheInstanceResponseMessage CUDCacheInstance(CUDCacheInstanceRequestMessage request);
        
        [OperationContract]
        DeployedApplicationInfosDeleteResponseMessage DeployedApplicationInfosDelete(DeployedApplicationInfosDeleteRequestMessage request);
        
        [OperationContract]
        DeployedApplicationInfoGetAllResponseMessage DeployedApplicationInfoGetAll(DeployedApplicationInfoGetAllRequestMessage request);
        
        /// <summary>
        /// This operation and CacheInstanceDeployedApplicationInfosInsert further down are the only
        /// ones naming both entities together.
        /// </summary>
        [OperationContract]
        DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage DeleteAllCacheInstanceDeployedApplicationInfosAll(DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage request);
        
        [OperationContract]
        CacheInstanceGetByIdResponseMessage CacheInstanceGetById(CacheInstanceGetByIdRequestMessage request);
        
        [OperationContract]
        GetDeployedApplicationInfoResponseMessage GetDeployedApplicationInfo(GetDeployedApplicationInfoRequestMessage request);
        
        [OperationContract]
        CacheInstanceGetAllResponseMessage CacheInstanceGetAll(CacheInstanceGetAllRequestMessage request);
        
        /// <summary>
        /// CUDNodeConfiguration is the only operation in this contract that names node
        /// configuration; it has no matching getter here.
        /// </summary>
        [OperationContract]
        CUDNodeConfigurationResponseMessage CUDNodeConfiguration(CUDNodeConfigurationRequestMessage request);
        
        [OperationContract]
        DeployedApplicationInfoGetByIdResponseMessage DeployedApplicationInfoGetById(DeployedApplicationInfoGetByIdRequestMessage request);
        
        [OperationContract]
        CacheInstancesUpdateResponseMessage CacheInstancesUpdate(CacheInstancesUpdateRequestMessage request);
        
        [OperationContract]
        CUDDeployedApplicationInfoResponseMessage CUDDeployedApplicationInfo(CUDDeployedApplicationInfoRequestMessage request);
        
        [OperationContract]
        CacheInstancesCreateResponseMessage CacheInstancesCreate(CacheInstancesCreateRequestMessage request);
        
        [OperationContract]
        DeployedApplicationInfosCreateResponseMessage DeployedApplicationInfosCreate(DeployedApplicationInfosCreateRequestMessage request);
        
        /// <summary>
        /// The two unique id operations do not name an entity, so their scope is set only by their
        /// message types.
        /// </summary>
        [OperationContract]
        GetByUniqueIdResponseMessage GetByUniqueId(GetByUniqueIdRequestMessage request);
        
        [OperationContract]
        GetAllUniqueIdsResponseMessage GetAllUniqueIds(GetAllUniqueIdsRequestMessage request);
        
        [OperationContract]
        CacheInstanceDeployedApplicationInfosInsertResponseMessage CacheInstanceDeployedApplicationInfosInsert(CacheInstanceDeployedApplicationInfosInsertRequestMessage request);
    }
}
