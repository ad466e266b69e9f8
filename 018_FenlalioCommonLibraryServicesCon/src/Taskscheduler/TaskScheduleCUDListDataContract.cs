/*
 * Data contract in the Taskscheduler namespace that binds CUDListDataContract to the task schedule
 * create and update contracts. It declares nothing beyond a parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleCUDListDataContract : CUDListDataContract<TaskScheduleCreateDataContract, TaskScheduleUpdateDataContract>
  {
    public TaskScheduleCUDListDataContract()
      : base()
    {}

  }
}
