/*
 * User profile contract sent as ApplicationUserProfile; its data members, Id and ActivationState
 * among them, are all declared in the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name="ApplicationUserProfile", Namespace="http://www.alnedex.pt/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileDataContract : Generated.ApplicationUserProfileDataContractGenerated
    {
    }
}
