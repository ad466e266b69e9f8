/*
 * Closes CUDListDataContract over NIELogCreateDataContract and NIELogUpdateDataContract without
 * adding members. Because no Name is given, the contract takes the class name
 * NIELogCUDListDataContract in the Logging namespace.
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
    public class NIELogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<NIELogCreateDataContract, NIELogUpdateDataContract>
    {
    }
}
