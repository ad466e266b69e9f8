/*
 * Closes the generic CUDListDataContract over MVCRequestLogCreateDataContract and
 * MVCRequestLogUpdateDataContract without adding members. Its DataContract sets no Name, so the
 * contract takes the class name MVCRequestLogCUDListDataContract in the Logging namespace.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class MVCRequestLogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MVCRequestLogCreateDataContract, MVCRequestLogUpdateDataContract>
    {
    }
}
