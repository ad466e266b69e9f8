namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.GetLastExecutionDateByTaskName - Response Message
    /// </summary>
    [MessageContract()]
    public partial class GetLastExecutionDateByTaskNameResponseMessage : Contracts.Taskscheduler.Generated.GetLastExecutionDateByTaskNameResponseMessageGenerated {
    }
}
