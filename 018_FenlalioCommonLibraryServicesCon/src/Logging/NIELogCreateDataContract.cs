/*
 * Adds only the contract name NIELogCreate to NIELogCreateDataContractGenerated. This is the
 * create type that NIELogCUDListDataContract is closed over.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NIELogCreate", Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class NIELogCreateDataContract : NIELogCreateDataContractGenerated
    {
    }
}
