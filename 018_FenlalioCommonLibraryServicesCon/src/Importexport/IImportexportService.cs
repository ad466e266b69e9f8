using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// Interface for Service Contract ImportexportService
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public interface IImportexportService : Fenlalio.CommonLibrary.SOA.IService
    {

        /// <summary>
        /// Method for operation ImpExpConfigSave
        /// </summary>
        /// <param name="request">ImpExpConfigSaveRequestMessage</param>
        /// <returns>ImpExpConfigSaveResponseMessage</returns>
        [OperationContract]
        ImpExpConfigSaveResponseMessage ImpExpConfigSave(ImpExpConfigSaveRequestMessage request);


        /// <summary>
        /// Method for operation ImpExpConfigSearch
        /// </summary>
        /// <param name="request">ImpExpConfigSearchRequestMessage</param>
        /// <returns>ImpExpConfigSearchResponseMessage</returns>
        [OperationContract]
        ImpExpConfigSearchResponseMessage ImpExpConfigSearch(ImpExpConfigSearchRequestMessage request);


        /// <summary>
        /// Method for operation InitImpExpConfigManagementModel
        /// </summary>
        /// <param name="request">InitImpExpConfigManagementModelRequestMessage</param>
        /// <returns>InitImpExpConfigManagementModelResponseMessage</returns>
        [OperationContract]
        InitImpExpConfigManagementModelResponseMessage InitImpExpConfigManagementModel(InitImpExpConfigManagementModelRequestMessage request);


        /// <summary>
        /// Method for operation ImpExpExecuteImport
        /// </summary>
        /// <param name="request">ImpExpExecuteImportRequestMessage</param>
        /// <returns>ImpExpExecuteImportResponseMessage</returns>
        [OperationContract]
        ImpExpExecuteImportResponseMessage ImpExpExecuteImport(ImpExpExecuteImportRequestMessage request);


        /// <summary>
        /// Method for operation ImpExpExecuteExport
        /// </summary>
        /// <param name="request">ImpExpExecuteExportRequestMessage</param>
        /// <returns>ImpExpExecuteExportResponseMessage</returns>
        [OperationContract]
        ImpExpExecuteExportResponseMessage ImpExpExecuteExport(ImpExpExecuteExportRequestMessage request);


        /// <summary>
        /// Method for operation InitImpExpConfigDisplayModel
        /// </summary>
        /// <param name="request">InitImpExpConfigDisplayModelRequestMessage</param>
        /// <returns>InitImpExpConfigDisplayModelResponseMessage</returns>
        [OperationContract]
        InitImpExpConfigDisplayModelResponseMessage InitImpExpConfigDisplayModel(InitImpExpConfigDisplayModelRequestMessage request);


        /// <summary>
        /// Method for operation InitImpExpConfigManagementBulkActionModel
        /// </summary>
        /// <param name="request">InitImpExpConfigManagementBulkActionModelRequestMessage</param>
        /// <returns>InitImpExpConfigManagementBulkActionModelResponseMessage</returns>
        [OperationContract]
        InitImpExpConfigManagementBulkActionModelResponseMessage InitImpExpConfigManagementBulkActionModel(InitImpExpConfigManagementBulkActionModelRequestMessage request);


        /// <summary>
        /// Method for operation InitImpExpExecuteModel
        /// </summary>
        /// <param name="request">InitImpExpExecuteModelRequestMessage</param>
        /// <returns>InitImpExpExecuteModelResponseMessage</returns>
        [OperationContract]
        InitImpExpExecuteModelResponseMessage InitImpExpExecuteModel(InitImpExpExecuteModelRequestMessage request);


        /// <summary>
        /// Method for operation InitImpExpConfigEditModel
        /// </summary>
        /// <param name="request">InitImpExpConfigEditModelRequestMessage</param>
        /// <returns>InitImpExpConfigEditModelResponseMessage</returns>
        [OperationContract]
        InitImpExpConfigEditModelResponseMessage InitImpExpConfigEditModel(InitImpExpConfigEditModelRequestMessage request);


        /// <summary>
        /// Method for operation CUDImpExpConfig
        /// </summary>
        /// <param name="request">CUDImpExpConfigRequestMessage</param>
        /// <returns>CUDImpExpConfigResponseMessage</returns>
        [OperationContract]
        CUDImpExpConfigResponseMessage CUDImpExpConfig(CUDImpExpConfigRequestMessage request);



    }
}
