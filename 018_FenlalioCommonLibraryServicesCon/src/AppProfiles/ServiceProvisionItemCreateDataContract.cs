/*
 * Exposes the generated create contract for service provision items under a fixed contract name,
 * adding nothing.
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
    /// The explicit Name gives the wire contract name ServiceProvisionItemCreate; all nine required
    /// members come from the base.
    /// </summary>
    [DataContract(Name="ServiceProvisionItemCreate", Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemCreateDataContract : ServiceProvisionItemCreateDataContractGenerated {
    }
}
