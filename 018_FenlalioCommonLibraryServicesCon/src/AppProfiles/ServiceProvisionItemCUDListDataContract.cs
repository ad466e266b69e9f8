/*
 * Closes the generic CUD list over the service provision item create and update contracts, so it
 * can serve as one concrete data contract type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    
    /// <summary>
    /// Declares no members of its own.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionItemCUDListDataContract : CUDListDataContract<ServiceProvisionItemCreateDataContract, ServiceProvisionItemUpdateDataContract> {
    }
    
}
