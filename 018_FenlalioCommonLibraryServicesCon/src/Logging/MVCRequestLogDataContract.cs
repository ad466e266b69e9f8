/*
 * Gives the MVC request log read shape the wire name MVCRequestLog in the Logging namespace. All
 * members, and the IExecutionPointDataContract implementation, come from
 * MVCRequestLogDataContractGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MVCRequestLog", Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogDataContract : MVCRequestLogDataContractGenerated
    {
    }
}
