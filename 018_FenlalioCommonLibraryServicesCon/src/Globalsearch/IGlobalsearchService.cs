using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    /// <summary>
    /// Interface for Service Contract GlobalsearchService
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public interface IGlobalsearchService : Fenlalio.CommonLibrary.SOA.IService
    {

        /// <summary>
        /// Method for operation ManagementGlobalSearch
        /// </summary>
        /// <param name="request">ManagementGlobalSearchRequestMessage</param>
        /// <returns>ManagementGlobalSearchResponseMessage</returns>
        [OperationContract]
        ManagementGlobalSearchResponseMessage ManagementGlobalSearch(ManagementGlobalSearchRequestMessage request);


        /// <summary>
        /// Method for operation InitGlobalSearchModel
        /// </summary>
        /// <param name="request">InitGlobalSearchModelRequestMessage</param>
        /// <returns>InitGlobalSearchModelResponseMessage</returns>
        [OperationContract]
        InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request);


        /// <summary>
        /// Method for operation GlobalSearchPerformSearch
        /// </summary>
        /// <param name="request">GlobalSearchPerformSearchRequestMessage</param>
        /// <returns>GlobalSearchPerformSearchResponseMessage</returns>
        [OperationContract]
        GlobalSearchPerformSearchResponseMessage GlobalSearchPerformSearch(GlobalSearchPerformSearchRequestMessage request);


        /// <summary>
        /// Method for operation GetAllSystemObjects
        /// </summary>
        /// <param name="request">GetAllSystemObjectsRequestMessage</param>
        /// <returns>GetAllSystemObjectsResponseMessage</returns>
        [OperationContract]
        GetAllSystemObjectsResponseMessage GetAllSystemObjects(GetAllSystemObjectsRequestMessage request);


        /// <summary>
        /// Method for operation SystemObjectSearch
        /// </summary>
        /// <param name="request">SystemObjectSearchRequestMessage</param>
        /// <returns>SystemObjectSearchResponseMessage</returns>
        [OperationContract]
        SystemObjectSearchResponseMessage SystemObjectSearch(SystemObjectSearchRequestMessage request);



    }
}
