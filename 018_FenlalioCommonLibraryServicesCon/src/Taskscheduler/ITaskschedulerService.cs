/*
 * Declares the task scheduler WCF contract: three operations, each taking one request message and
 * returning one response message.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler {
    /// <summary>
    /// The Namespace forms the XML namespace and default SOAP actions of these operations, so
    /// changing it breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace="http://services.example/commonlibrary/Taskscheduler")]
    public interface ITaskschedulerService: IService {
        [OperationContract()]
        GetTaskScheduleToExecuteResponseMessage GetTaskScheduleToExecute(GetTaskScheduleToExecuteRequestMessage request);
        
        [OperationContract()]
        CUDTaskScheduleResponseMessage CUDTaskSchedule(CUDTaskScheduleRequestMessage request);
        
        [OperationContract()]
        GetLastExecutionDateByTaskNameResponseMessage GetLastExecutionDateByTaskName(GetLastExecutionDateByTaskNameRequestMessage request);
    }
}
