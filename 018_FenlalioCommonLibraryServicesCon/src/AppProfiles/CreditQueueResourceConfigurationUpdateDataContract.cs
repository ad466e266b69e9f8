using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a Data Contract for CreditQueueResourceConfigurationUpdate used when updating an entity 
    /// </summary>
    [Serializable()]
    [DataContract(Name="CreditQueueResourceConfigurationUpdate", Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditQueueResourceConfigurationUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationUpdateDataContractGenerated
    {
    }
}
