/*
 * Public task schedule create contract, serialized under the data contract name
 * TaskScheduleCreate. All its members come from TaskScheduleCreateDataContractGenerated, and it
 * only adds a parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler
{
  [DataContract(Name = "TaskScheduleCreate", Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleCreateDataContract : TaskScheduleCreateDataContractGenerated
  {
    public TaskScheduleCreateDataContract()
      : base()
    {}

  }
}
