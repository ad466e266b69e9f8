using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a Data Contract for CreditQueueUpdate used when updating an entity 
    /// </summary>
    [Serializable()]
    [DataContract(Name="CreditQueueUpdate", Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditQueueUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueUpdateDataContractGenerated
    {
    }
}
