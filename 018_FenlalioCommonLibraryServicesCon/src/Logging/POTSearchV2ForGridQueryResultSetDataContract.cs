/*
 * An empty subclass whose DataContractAttribute names the serialized row
 * POTSearchV2ForGridQueryResultSet, so the class name does not appear on the wire.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="POTSearchV2ForGridQueryResultSet", Namespace="http://www.procurement-platform.example/commonlibrary/Logging")]
    public class POTSearchV2ForGridQueryResultSetDataContract : POTSearchV2ForGridQueryResultSetDataContractGenerated
    {
    }
}
