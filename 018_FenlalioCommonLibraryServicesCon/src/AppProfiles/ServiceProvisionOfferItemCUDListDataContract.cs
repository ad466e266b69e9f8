/*
 * Closes the generic CUD list over the offer-item create and update contracts. The service
 * provision item contracts use this type for their ServiceItems.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    
    /// <summary>
    /// Adds no members beyond the generic base.
    /// </summary>
    [DataContract(Namespace="http://schemas.procurement.example/commonlibrary/AppProfiles")]
    [SerializableAttribute()]
    public class ServiceProvisionOfferItemCUDListDataContract : CUDListDataContract<ServiceProvisionOfferItemCreateDataContract, ServiceProvisionOfferItemUpdateDataContract> {
    }
    
}
