/*
 * An empty subclass whose DataContractAttribute sets the wire contract name to
 * POTSearchV2QueryParameters, replacing the class name in serialized data.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="POTSearchV2QueryParameters", Namespace="http://www.procurement-platform.example/commonlibrary/Logging")]
    public class POTSearchV2QueryParametersDataContract : POTSearchV2QueryParametersDataContractGenerated
    {
    }
}
