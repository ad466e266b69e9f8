using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.ServiceModel;

    /// <summary>
    /// Represents a Data Contract for CreditsCountCreate for creating a new entity
    /// </summary>
    [Serializable()]
    [DataContract(Name="CreditsCountCreate", Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    public class CreditsCountCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditsCountCreateDataContractGenerated
    {
    }
}
