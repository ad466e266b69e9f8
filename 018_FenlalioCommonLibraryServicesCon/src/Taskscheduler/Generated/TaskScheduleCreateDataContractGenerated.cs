/*
 * Data contract for creating a task schedule entry: task name, the date execution is due, the date
 * it happened, execution state, retry count, error message and Id. Members marked IsRequired must
 * be present in incoming XML or DataContractSerializer rejects the message, while the nullable
 * ExecutedDate and Retries and the optional ErrorMessage may be left out. ExtensionData keeps
 * elements the class does not declare so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
  {
    public TaskScheduleCreateDataContractGenerated()
    {}
    private System.String _taskName;

    /// <summary>
    /// Required only in the XML sense: no length or content check is made here, so whatever text
    /// the caller sets is sent.
    /// </summary>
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

    [DataMember(IsRequired = true)]
    public System.DateTime ExecutionDate {
      get {
        return _executionDate;
      }
      set {
        _executionDate = value;
      }
    }

    /// <summary>
    /// Nullable and optional, so it stays null when no value is set and may be absent from incoming
    /// XML.
    /// </summary>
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
    /// Excluded from [Serializable] formatter serialization, so unknown members travel only on the
    /// data contract path.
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
