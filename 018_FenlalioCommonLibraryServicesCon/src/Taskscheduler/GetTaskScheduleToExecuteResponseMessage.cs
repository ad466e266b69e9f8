/*
 * Response message for fetching task schedules to run. Over its base, which carries QueryResult,
 * it only exposes a public parameterless constructor.
 */
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [MessageContract]
  public class GetTaskScheduleToExecuteResponseMessage : GetTaskScheduleToExecuteResponseMessageGenerated
  {
    public GetTaskScheduleToExecuteResponseMessage()
      : base()
    {}

  }
}
