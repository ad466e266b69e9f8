/*
 * Abstract base for the task scheduler client: it implements ITaskschedulerService by forwarding
 * each call to this.Channel.Service and wrapping that call in hooks on the channel. Every
 * operation follows the same order: first BeforeRequest with the operation name and the request,
 * then the service call. On any exception OnError runs and the exception is rethrown, and
 * AfterRequest runs in finally after success or failure alike. The constructors only pass endpoint
 * details to ServiceClientBase.
 */
using System;
using System.CodeDom.Compiler;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  public abstract class TaskschedulerServiceClientGenerated : ServiceClientBase<ITaskschedulerService>, ITaskschedulerService, IService
  {
    public TaskschedulerServiceClientGenerated():base()
    {}

    public TaskschedulerServiceClientGenerated(String endpointConfigurationName):base(endpointConfigurationName)
    {}

    public TaskschedulerServiceClientGenerated(EndpointAddress address) : base(address)
    {}

    public TaskschedulerServiceClientGenerated(String endpointName, EndpointAddress address) : base(endpointName, address)
    {}

    public TaskschedulerServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address,binding)
    {}

    /// <summary>
    /// The operation methods are virtual, so a subclass can replace one wrapper and keep the
    /// others. The string key names the operation for all three channel hooks.
    /// </summary>
    public virtual GetTaskScheduleToExecuteResponseMessage GetTaskScheduleToExecute(GetTaskScheduleToExecuteRequestMessage request)
    {
      
      try
      {
        // This call sits inside the try block, so an exception from BeforeRequest itself also
        // reaches OnError and AfterRequest.
        this.Channel.BeforeRequest("CommonLibrary.Taskscheduler.GetTaskScheduleToExecute", request);
        return this.Channel.Service.GetTaskScheduleToExecute(request);
      }
      catch (Exception e)
      {
        this.Channel.OnError("CommonLibrary.Taskscheduler.GetTaskScheduleToExecute", request, e);
        // A bare throw keeps the original stack trace, so the caller still sees the service
        // exception after OnError has handled it.
        throw;
      }
      finally
      {
        // Runs last on every path, including after OnError and the rethrow.
        this.Channel.AfterRequest("CommonLibrary.Taskscheduler.GetTaskScheduleToExecute", request);
      }
    }

    public virtual CUDTaskScheduleResponseMessage CUDTaskSchedule(CUDTaskScheduleRequestMessage request)
    {
      
      try
      {
        this.Channel.BeforeRequest("CommonLibrary.Taskscheduler.CUDTaskSchedule", request);
        return this.Channel.Service.CUDTaskSchedule(request);
      }
      catch (Exception e)
      {
        this.Channel.OnError("CommonLibrary.Taskscheduler.CUDTaskSchedule", request, e);
        throw;
      }
      finally
      {
        this.Channel.AfterRequest("CommonLibrary.Taskscheduler.CUDTaskSchedule", request);
      }
    }

    public virtual GetLastExecutionDateByTaskNameResponseMessage GetLastExecutionDateByTaskName(GetLastExecutionDateByTaskNameRequestMessage request)
    {
      
      try
      {
        this.Channel.BeforeRequest("CommonLibrary.Taskscheduler.GetLastExecutionDateByTaskName", request);
        return this.Channel.Service.GetLastExecutionDateByTaskName(request);
      }
      catch (Exception e)
      {
        this.Channel.OnError("CommonLibrary.Taskscheduler.GetLastExecutionDateByTaskName", request, e);
        throw;
      }
      finally
      {
        this.Channel.AfterRequest("CommonLibrary.Taskscheduler.GetLastExecutionDateByTaskName", request);
      }
    }
  }
}
