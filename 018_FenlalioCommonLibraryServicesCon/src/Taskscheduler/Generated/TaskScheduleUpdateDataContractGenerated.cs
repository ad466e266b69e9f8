/*
 * Data contract for updating an existing task schedule. It carries the same members as the create
 * contract plus a required VersionNumber. Task name, execution date, execution state, Id and
 * VersionNumber are marked IsRequired, so DataContractSerializer refuses incoming XML that lacks
 * any of them, while ExecutedDate, Retries and ErrorMessage may be absent.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated
{
  [DataContract(Namespace = "http://www.contracts-schema.example/commonlibrary/Taskscheduler")]
  [Serializable]
  public class TaskScheduleUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
  {
    public TaskScheduleUpdateDataContractGenerated()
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
    /// Nullable and optional: it may be null or missing from incoming XML.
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

    /// <summary>
    /// The adapter copies this value as it is, and no state transition is checked here.
    /// </summary>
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
    /// Required Int32, so an unset value is sent as zero. TransformToUpdateAttributeGroup fills it
    /// from the source entity's VersionNumber.
    /// </summary>
    private System.Int32 _versionNumber;

    [DataMember(IsRequired = true)]
    public System.Int32 VersionNumber {
      get {
        return _versionNumber;
      }
      set {
        _versionNumber = value;
      }
    }


    /// <summary>
    /// Not written by formatter serialization; DataContractSerializer handles unknown elements
    /// through ExtensionData.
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
