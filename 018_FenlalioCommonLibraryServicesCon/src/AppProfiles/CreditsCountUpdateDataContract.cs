using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a Data Contract for CreditsCountUpdate used when updating an entity 
    /// </summary>
    [Serializable()]
    [DataContract(Name="CreditsCountUpdate", Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditsCountUpdateDataContractGenerated
    {
    }
}
