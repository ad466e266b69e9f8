/*
 * Public task schedule contract, serialized as TaskSchedule. It inherits every member from its
 * base and is the source type the adapter converts into create and update contracts.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [DataContract(Name = "TaskSchedule", Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleDataContract : TaskScheduleDataContractGenerated
  {
    public TaskScheduleDataContract()
      : base()
    {}

  }
}
