/*
 * Exposes the generated direct-invitation configuration contract under a fixed contract name,
 * adding no members of its own.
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
    /// Name replaces the default class-based contract name, and the namespace matches the base. The
    /// inherited members are serialized under the generated base contract.
    /// </summary>
    [DataContract(Name="ServiceDirectInvitationConfiguration", Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceDirectInvitationConfigurationDataContract : ServiceDirectInvitationConfigurationDataContractGenerated {
    }
}
