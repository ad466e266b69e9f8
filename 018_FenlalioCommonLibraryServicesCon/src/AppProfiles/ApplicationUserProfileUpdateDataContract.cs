/*
 * Gives the generated profile update contract its own wire name, ApplicationUserProfileUpdate, in
 * the shared AppProfiles namespace. It adds no members, so every data member comes from the base
 * class.
 */
using System;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using System.Runtime.Serialization;
    using System;

    [Serializable]
    [DataContract(Name = "ApplicationUserProfileUpdate", Namespace = "http://schemas.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileUpdateDataContract : ApplicationUserProfileUpdateDataContractGenerated
    {
        public ApplicationUserProfileUpdateDataContract()
        {
        }
    }
}
