/*
 * Exposes the generated service provision item contract under a fixed contract name, adding no
 * members.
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
    /// Name sets the wire contract to ServiceProvisionItem instead of the class name; every member
    /// is inherited.
    /// </summary>
    [DataContract(Name="ServiceProvisionItem", Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemDataContract : ServiceProvisionItemDataContractGenerated {
    }
}
