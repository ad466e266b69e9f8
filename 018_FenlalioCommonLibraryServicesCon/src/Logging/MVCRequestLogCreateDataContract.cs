/*
 * Adds nothing to MVCRequestLogCreateDataContractGenerated except the contract name. Instances
 * serialize as MVCRequestLogCreate in the Logging namespace and carry every member of the base
 * class.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MVCRequestLogCreate", Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogCreateDataContract : MVCRequestLogCreateDataContractGenerated
    {
    }
}
