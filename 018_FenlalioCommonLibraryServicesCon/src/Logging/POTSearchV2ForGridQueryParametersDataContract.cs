/*
 * An empty subclass whose DataContractAttribute sets the wire contract name to
 * POTSearchV2ForGridQueryParameters. Serialized data therefore shows that name rather than the
 * class name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="POTSearchV2ForGridQueryParameters", Namespace="http://www.procurement-platform.example/commonlibrary/Logging")]
    public class POTSearchV2ForGridQueryParametersDataContract : POTSearchV2ForGridQueryParametersDataContractGenerated
    {
    }
}
