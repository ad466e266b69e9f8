/*
 * Closes the generic CUDListDataContract over the user profile create and update contracts, giving
 * a non-generic type whose contract name is simply the class name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileCUDListDataContract : CUDListDataContract<ApplicationUserProfileCreateDataContract, ApplicationUserProfileUpdateDataContract>
    {
    }
}
