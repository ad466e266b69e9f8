/*
 * Request message for fetching task schedules to run. It adds nothing to
 * GetTaskScheduleToExecuteRequestMessageGenerated and only forwards constructors. The
 * parameterless constructor is protected, so outside callers must pass an IRequestCaller or a
 * RequestMessageInfo.
 */
using System.ServiceModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [MessageContract]
  public class GetTaskScheduleToExecuteRequestMessage : GetTaskScheduleToExecuteRequestMessageGenerated
  {
    protected GetTaskScheduleToExecuteRequestMessage()
      : base()
    {}

    public GetTaskScheduleToExecuteRequestMessage(IRequestCaller reqCaller)
      : base(reqCaller)
    {}

    public GetTaskScheduleToExecuteRequestMessage(RequestMessageInfo reqInfo)
      : base(reqInfo)
    {}


  }
}
