/*
 * User profile create contract. The Name puts it on the wire as ApplicationUserProfileCreate, and
 * every data member comes from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name="ApplicationUserProfileCreate", Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileCreateDataContract : Generated.ApplicationUserProfileCreateDataContractGenerated
    {
    }
}
