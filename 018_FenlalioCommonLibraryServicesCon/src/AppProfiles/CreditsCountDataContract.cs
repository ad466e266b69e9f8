using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a Data Contract for CreditsCount
    /// </summary>
    [Serializable()]
    [DataContract(Name="CreditsCount", Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditsCountDataContractGenerated
    {
    }
}
