/*
 * Gives the MVC request log update shape the wire name MVCRequestLogUpdate.
 * MVCRequestLogCUDListDataContract is closed over this type, and its members, including
 * VersionNumber, come from the base class.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MVCRequestLogUpdate", Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogUpdateDataContract : MVCRequestLogUpdateDataContractGenerated
    {
    }
}
