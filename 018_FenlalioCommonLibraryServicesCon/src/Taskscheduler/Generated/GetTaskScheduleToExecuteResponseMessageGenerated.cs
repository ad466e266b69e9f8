/*
 * Response message for the operation that fetches task schedules to run. Its one body member
 * carries a list of TaskScheduleDataContract items. Because it implements IExtensibleDataObject,
 * incoming elements the class does not declare are kept in ExtensionData and sent back on a round
 * trip.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated
{
  [MessageContract]
  public class GetTaskScheduleToExecuteResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    public GetTaskScheduleToExecuteResponseMessageGenerated()
    {}
    private CustomListDataContract<TaskScheduleDataContract> _queryResult;

    [MessageBodyMember]
    public CustomListDataContract<TaskScheduleDataContract> QueryResult {
      get
      {
        return _queryResult;
      }
      set
      {
        _queryResult = value;
      }
    }


    /// <summary>
    /// Kept out of formatter serialization; DataContractSerializer fills this field only through
    /// the ExtensionData property.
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
