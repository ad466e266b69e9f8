/*
 * Full task schedule record returned by the service, with the same members as the create contract:
 * name, due and executed dates, execution state, retries, error message and Id. It derives from
 * EntityDataContract and implements IExtensibleDataObject, so elements the class does not declare
 * are stored in ExtensionData on read and written back on send.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleDataContractGenerated : EntityDataContract, IExtensibleDataObject
  {
    public TaskScheduleDataContractGenerated()
    {}
    private System.String _taskName;

    [DataMember(IsRequired = true)]
    public System.String TaskName {
      get {
        return _taskName;
      }
      set {
        _taskName = value;
      }
    }

    private System.DateTime _executionDate;

    /// <summary>
    /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
    /// </summary>
    [DataMember(IsRequired = true)]
    public System.DateTime ExecutionDate {
      get {
        return _executionDate;
      }
      set {
        _executionDate = value;
      }
    }

    private System.Nullable<System.DateTime> _executedDate;

    [DataMember(IsRequired = false)]
    public System.Nullable<System.DateTime> ExecutedDate {
      get {
        return _executedDate;
      }
      set {
        _executedDate = value;
      }
    }

    private ExecutionStateDataContract _executionState;

    [DataMember(IsRequired = true)]
    public ExecutionStateDataContract ExecutionState {
      get {
        return _executionState;
      }
      set {
        _executionState = value;
      }
    }

    private System.Nullable<System.Int32> _retries;

    /// <summary>
    /// Optional count where null and zero are distinct values; no range check is made here.
    /// </summary>
    [DataMember(IsRequired = false)]
    public System.Nullable<System.Int32> Retries {
      get {
        return _retries;
      }
      set {
        _retries = value;
      }
    }

    private System.String _errorMessage;

    [DataMember(IsRequired = false)]
    public System.String ErrorMessage {
      get {
        return _errorMessage;
      }
      set {
        _errorMessage = value;
      }
    }

    /// <summary>
    /// Required Int64 key; TaskschedulerServiceContractsAdapter copies it unchanged into create and
    /// update contracts.
    /// </summary>
    private System.Int64 _id;

    [DataMember(IsRequired = true)]
    public System.Int64 Id {
      get {
        return _id;
      }
      set {
        _id = value;
      }
    }


    /// <summary>
    /// Not part of formatter serialization; unknown data contract elements reach it only through
    /// ExtensionData.
    /// </summary>
    [NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return _extensionDataField;
      }
      set {
        _extensionDataField = value;
      }
    }
  }
}
