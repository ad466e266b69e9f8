using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{

    /// <summary>
    /// Represents a Data Contract for a CUDDataContract using <see cref="CreditsCountCreateDataContract"/> for creating new entities and using <see cref="CreditsCountUpdateDataContract"/> for updating existing entities
    /// </summary>
    [DataContract(Namespace = "http://www.sample-vendor.example/commonlibrary/AppProfiles")]
    [Serializable()]
    public class CreditsCountCUDListDataContract : CUDListDataContract<CreditsCountCreateDataContract, CreditsCountUpdateDataContract>
    {
    }
}
