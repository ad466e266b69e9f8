namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.CUDTaskSchedule - Response Message
    /// </summary>
    [MessageContract()]
    public partial class CUDTaskScheduleResponseMessage : Contracts.Taskscheduler.Generated.CUDTaskScheduleResponseMessageGenerated {
    }
}
