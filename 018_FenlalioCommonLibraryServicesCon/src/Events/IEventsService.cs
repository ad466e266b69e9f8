using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    /// <summary>
    /// Interface for Service Contract EventsService
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Events")]
    public interface IEventsService : Fenlalio.CommonLibrary.SOA.IService
    {

        /// <summary>
        /// Method for operation ProcessReceiptEvent
        /// </summary>
        /// <param name="request">ProcessReceiptEventRequestMessage</param>
        /// <returns>ProcessReceiptEventResponseMessage</returns>
        [OperationContract]
        ProcessReceiptEventResponseMessage ProcessReceiptEvent(ProcessReceiptEventRequestMessage request);


        /// <summary>
        /// Method for operation ProcessGenericReceiptEvent
        /// </summary>
        /// <param name="request">ProcessGenericReceiptEventRequestMessage</param>
        /// <returns>ProcessGenericReceiptEventResponseMessage</returns>
        [OperationContract]
        ProcessGenericReceiptEventResponseMessage ProcessGenericReceiptEvent(ProcessGenericReceiptEventRequestMessage request);



    }
}
