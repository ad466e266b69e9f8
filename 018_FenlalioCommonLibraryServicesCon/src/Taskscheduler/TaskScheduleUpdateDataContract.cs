/*
 * Public task schedule update contract, serialized as TaskScheduleUpdate. Its members, including
 * VersionNumber, come from TaskScheduleUpdateDataContractGenerated, and it adds only a
 * parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [DataContract(Name = "TaskScheduleUpdate", Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleUpdateDataContract : TaskScheduleUpdateDataContractGenerated
  {
    public TaskScheduleUpdateDataContract()
      : base()
    {}

  }
}
