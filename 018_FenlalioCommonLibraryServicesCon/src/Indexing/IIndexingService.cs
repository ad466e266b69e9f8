using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{
    /// <summary>
    /// Interface for Service Contract IndexingService
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Indexing")]
    public interface IIndexingService : Fenlalio.CommonLibrary.SOA.IService
    {

        /// <summary>
        /// Method for operation MarkLogEntry2Index
        /// </summary>
        /// <param name="request">MarkLogEntry2IndexRequestMessage</param>
        /// <returns>MarkLogEntry2IndexResponseMessage</returns>
        [OperationContract]
        MarkLogEntry2IndexResponseMessage MarkLogEntry2Index(MarkLogEntry2IndexRequestMessage request);


        /// <summary>
        /// Method for operation GetAvailableIndexData
        /// </summary>
        /// <param name="request">GetAvailableIndexDataRequestMessage</param>
        /// <returns>GetAvailableIndexDataResponseMessage</returns>
        [OperationContract]
        GetAvailableIndexDataResponseMessage GetAvailableIndexData(GetAvailableIndexDataRequestMessage request);



    }
}
