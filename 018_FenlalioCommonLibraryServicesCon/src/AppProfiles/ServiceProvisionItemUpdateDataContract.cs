/*
 * Exposes the generated update contract for service provision items under a fixed name, with
 * VersionNumber inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System;
    
   
    
    /// <summary>
    /// The explicit Name makes the wire contract ServiceProvisionItemUpdate; all ten required
    /// members come from the generated base.
    /// </summary>
    [DataContract(Name="ServiceProvisionItemUpdate", Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemUpdateDataContract : ServiceProvisionItemUpdateDataContractGenerated {
    }
}
