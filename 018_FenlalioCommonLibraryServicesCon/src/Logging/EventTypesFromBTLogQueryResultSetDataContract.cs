namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// There are no comments for EventTypesFromBTLogQueryResultSetDataContract in the
    /// schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EventTypesFromBTLogQueryResultSet", Namespace="http://www.contracts.example/commonlibrary/Logging")]
    [global::System.SerializableAttribute()]
    public class EventTypesFromBTLogQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.EventTypesFromBTLogQueryResultSetDataContractGenerated
    {
    }
}
